/*
 * Holds a named group of items that a Level keeps in order; name and visible are written as XML
 * attributes.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using System.Xml.Serialization;

namespace SharedContent
{
	public class Layer {
		[XmlAttribute]
		public string name;
		[XmlAttribute]
		public bool visible;

		public List<Item> items;
		
		public Layer()
		{
			// Starts non-null so the loops in Level can walk an empty layer.
			items = new List<Item>();
		}
	}
}
