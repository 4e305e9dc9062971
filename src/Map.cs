/*
 * Describes a map's size, scale, line points, landscape pieces, units and elevation circles, and
 * defines the enums those parts use. The nested enums set explicit numeric values, so stored codes
 * stay stable if members are reordered. Each list starts empty, and each property returns the
 * field itself, so callers edit the map's own list and a setter replaces it.
 */
using System.Collections.Generic;
using SharedContent;

namespace SharedContent
{
	public class Map{
		
		/// <summary>
		/// Splash is 1 and Collide is 2; a new PointWithRadius defaults to Collide.
		/// </summary>
		public enum ColType{
			Collide = 2,
			Splash = 1
		};
		public enum Side{
			One = 1,
			Two = 2,
			Neutral = 3
		};
		public enum LandscapeType{
			DeadTree = 1,
			PineTree = 2,
			Rock = 3,
			PalmTree = 4
		};
		public enum UnitType{
			Player = 1,
			CopterDroneAir= 2,
			MacheteGroundCreep  = 3,
			MinigunBossCreep = 4,
			PistolGroundCreep = 5,
			TankCreep = 6,
			Turret = 7
		};

		private float width, height;

		private float scale;
		
		private List<CustomPoint> lineStack = new List<CustomPoint>();

		private List<Landscape> landscape = new List<Landscape>();

		private List<MapUnit> units = new List<MapUnit>();

		private List<PointWithRadius> elevationStack = new List<PointWithRadius>();

		public Map(){

		}

		public float Width
		{
			get{ return width;}
			set{ width = value;}
		}
		public float Height
		{
			get{ return height;}
			set{ height = value;}
		}
		public List<CustomPoint> LineStack
		{
			get{ return lineStack;}
			set{ lineStack = value;}
		}
		public List<Landscape> Landscape
		{
			get{ return landscape;}
			set{ landscape = value;}
		}
		public List<PointWithRadius> Elevations
		{
			get{ return elevationStack;}
			set{ elevationStack = value;}
		}
		public float Scale
		{
			get{ return scale;}
			set{ scale = value;}
		}
		public List<MapUnit> Units
		{
			get{ return units;}
			set{ units = value;}
		}

	}

}
