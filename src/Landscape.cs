/*
 * Pairs a Map.LandscapeType kind with a position; the position reference is stored, not copied.
 */
using SharedContent;

namespace SharedContent
{
	public class Landscape{

		public Map.LandscapeType type;
		public CustomPoint position;

		public Landscape(){}

		public Landscape(Map.LandscapeType type, CustomPoint position){
			this.type = type;
			this.position = position;
		}
	}
}
