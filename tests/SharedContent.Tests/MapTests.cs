/*
 * Round-trip tests for XmlSerializer on Map. A map with one entry in each list is serialized and
 * checked for element order, then read back and serialized again to compare the text. A separate
 * test shows that a default unit cannot be written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using SharedContent;
using Xunit;

public class MapTests
{
	static string write(Map map)
	{
		StringWriter w = new StringWriter();
		new XmlSerializer(typeof(Map)).Serialize(w, map);
		return w.ToString();
	}

	[Fact]
	public void mapRoundTripsEveryList()
	{
		Map map = new Map { Width = 100, Height = 50, Scale = 1.5f };
		map.LineStack.Add(new CustomPoint(1, 2, 3));
		map.Landscape.Add(new Landscape(Map.LandscapeType.Rock, new CustomPoint(4, 5)));
		map.Units.Add(new MapUnit(Map.UnitType.Turret, Map.Side.Two, new CustomPoint(6, 7)));
		map.Elevations.Add(new PointWithRadius(new CustomPoint(8, 9), 10, Map.ColType.Splash));

		string xml = write(map);
		XElement point = XDocument.Parse(xml).Root.Element("LineStack").Element("CustomPoint");
		// CustomPoint children must appear in the order x, y, z, with z taken from the third
		// constructor argument.
		Assert.Equal(new[] { "x", "y", "z" }, point.Elements().Select(e => e.Name.LocalName));

		Map back = (Map)new XmlSerializer(typeof(Map)).Deserialize(new StringReader(xml));
		// Identical text after a second write shows that nothing is lost or reordered in the round
		// trip.
		Assert.Equal(xml, write(back));
		Assert.Equal(new[] { 100f, 50f, 1.5f }, new[] { back.Width, back.Height, back.Scale });
		Assert.Equal(3f, back.LineStack[0].z);
		Assert.Equal(Map.LandscapeType.Rock, back.Landscape[0].type);
		Assert.Equal(Map.Side.Two, back.Units[0].side);
		Assert.Equal(10f, back.Elevations[0].radius);
	}

	[Fact]
	public void unsetUnitTypeCannotBeWritten()
	{
		// A MapUnit built with the parameterless constructor makes Serialize throw
		// InvalidOperationException.
		Map map = new Map { Units = new List<MapUnit> { new MapUnit() } };
		Assert.Throws<InvalidOperationException>(() => write(map));
	}
}
