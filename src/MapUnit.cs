/*
 * Places one unit of a Map.UnitType kind for a Map.Side at a position, which is stored by
 * reference.
 */
using SharedContent;

namespace SharedContent
{
	public class MapUnit
	{
		public Map.UnitType type;
		public CustomPoint position;
		public Map.Side side;

		public MapUnit(){}

		public MapUnit(Map.UnitType type, Map.Side side, CustomPoint position){
			this.type = type;
			this.position = position;
			this.side = side;
		}
	}
}
