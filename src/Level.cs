/*
 * Loads a level from XML, lets every item in every layer load its content, and finds layers or
 * items by name.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace SharedContent
{

	public class Level
	{
		[XmlAttribute]
		public string name;
		[XmlAttribute]
		public bool visible;
		public List<Layer> layers;
		
		public Level(){
			// Stays true when the XML omits the visible attribute, because deserialization only
			// overwrites the members it finds.
			visible = true;
			layers = new List<Layer>();
		}
		
		public static Level FromFile(String filename, ContentManager cm)
		{
			// Appends .xml to the given name, so "level1" opens level1.xml.
			FileStream s = File.Open(filename + ".xml", FileMode.Open, FileAccess.Read);
			XmlSerializer xs = new XmlSerializer(typeof(Level));
			// Rejects DTDs and resolves no external resources while reading.
			XmlReader r = XmlReader.Create(s, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
			Level level;
			try
			{
				level = (Level)xs.Deserialize(r);
			}
			finally
			{
				// Closes the file even if deserialization throws; the exception still propagates.
				s.Close();
			}
			
			foreach(Layer l in level.layers)
			{
				foreach(Item i in l.items)
				{
					i.load(cm);
				}
			}
			
			return level;
		}

		public Item getItemByName(String name){
			foreach(Layer l in layers){
				foreach(Item i in l.items){
					// Returns the first match in layer order, then item order, using ordinal,
					// case-sensitive string equality.
					if(i.name == name) return i;
				}
			}

			// Returns null when no item matches, including when there are no layers.
			return null;
		}
		
		public Layer getLayerByName(String name){
			foreach(Layer l in layers){
				if(l.name == name) return l;

			}
			return null;
		}
	}
}
