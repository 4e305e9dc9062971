/*
 * Command-line tool that loads a level file, prints each layer with its items, and looks up one
 * item by name. It then deserializes a map XML file and prints its size, scale and list counts.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using SharedContent;

class Program
{
	static string describe(Item i)
	{
		return i.name + " (" + i.GetType().Name + ") at " + i.position;
	}

	static int Main(string[] args)
	{
		// Exactly three arguments are required: a level path, an item name and a map path. Any
		// other count prints the usage line and exits with 1.
		if(args.Length != 3)
		{
			Console.WriteLine("usage: LEVEL ITEM MAP");
			return 1;
		}
		try
		{
			ContentManager cm = new ContentManager(new GameServiceContainer());
			Level level = Level.FromFile(args[0], cm);
			foreach(Layer l in level.layers)
			{
				Console.WriteLine("layer " + l.name + " visible=" + l.visible);
				foreach(Item i in l.items)
					Console.WriteLine("  " + describe(i));
			}

			// A null result is reported as "no item is named"; otherwise the found item is
			// described.
			Item found = level.getItemByName(args[1]);
			Console.WriteLine(found == null ? "no item is named " + args[1] : "found " + describe(found));

			Map map;
			using(FileStream s = File.OpenRead(args[2]))
				map = (Map)new XmlSerializer(typeof(Map)).Deserialize(s);
			Console.WriteLine("map " + map.Width + " x " + map.Height + ", scale " + map.Scale);
			Console.WriteLine(map.LineStack.Count + " line points, " + map.Landscape.Count + " landscape objects, " + map.Units.Count + " units, " + map.Elevations.Count + " elevations");
			return 0;
		}
		catch(FileNotFoundException e)
		{
			// Only a missing file is reported with exit code 1. Other failures, such as malformed
			// XML, propagate out of Main.
			Console.WriteLine(e.Message);
			return 1;
		}
	}
}
