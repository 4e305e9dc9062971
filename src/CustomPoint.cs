/*
 * Holds a mutable three-float point; the public fields x, y and z are what gets stored, and the
 * properties only wrap them.
 */
using System.Xml.Serialization;

namespace SharedContent
{
	public class CustomPoint{

		public float x;
		public float y;
		public float z;

		public CustomPoint(){
			x = y = z = 0.0f;
		}

		public CustomPoint(float x, float y, float z){
			this.x = x;
			this.y = y;
			this.z = z;
		}

		/// <summary>
		/// Fills x and z and leaves y at zero, so (3, 5) gives (3, 0, 5).
		/// </summary>
		public CustomPoint(float x, float z){
			this.x = x;
			this.y = 0.0f;
			this.z = z;
		}

		
		/// <summary>
		/// XmlIgnore keeps each coordinate from being written twice, once for the field and once
		/// for the property.
		/// </summary>
		[XmlIgnore]
		public float X{
			get{ return x;}
			set{ x = value;}
		}

		[XmlIgnore]
		public float Y{
			get{ return y;}
			set{ y = value;}
		}

		[XmlIgnore]
		public float Z{
			get{ return z;}
			set{ z = value;}
		}


	}
}
