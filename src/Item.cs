/*
 * Defines the level items that XmlSerializer fills from level files; Level.FromFile calls load on
 * each item after reading.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using System.Xml.Serialization;

namespace SharedContent
{
	/// <summary>
	/// Lets XmlSerializer accept TextureItem instances where an Item is declared, as in
	/// Layer.items.
	/// </summary>
	[XmlInclude(typeof(TextureItem))]
	public class Item {

		[XmlAttribute]
		public string name;
		public bool visible;
		
		public Vector2 position;
		
		public Item(){}
		/// <summary>
		/// Does nothing here; a subclass can override it to load content through the given manager.
		/// </summary>
		public virtual void load(ContentManager cm)
		{}
	}
	
	public class TextureItem : Item {
		
		public float rotation;
		public Vector2 origin;
		public Vector2 scale;
		
		
		public String fullPathName;
		
		public TextureItem()
		{
		}
	}
}
