/*
 * Describes a circle by center point, radius and a Map.ColType; Map keeps a list of these as its
 * elevations.
 */
using System;
using SharedContent;

namespace SharedContent
{
	public class PointWithRadius
	{
		public CustomPoint point;
		public float radius;
		public Map.ColType type;

		/// <summary>
		/// Defaults to a zero-radius Collide circle at the origin, with its own point rather than
		/// null.
		/// </summary>
		public PointWithRadius(){
			point = new CustomPoint();
			radius = 0.0f;
			type = Map.ColType.Collide;
		}
		
		public PointWithRadius(CustomPoint point, float radius, Map.ColType type){
			this.point = point;
			this.radius = radius;
			this.type = type;
		}

		public float Radius{
			get{ return radius;}
			set{ radius = value;}
		}

		public CustomPoint Point{
			get{ return point;}
			set{ point = value;}
		}

		public Map.ColType Type{
			get{ return type;}
			set{ type = value;}
		}
	}
}
