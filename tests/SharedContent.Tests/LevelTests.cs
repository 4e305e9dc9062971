/*
 * Unit tests for Level loading and lookup. Each test writes XML to a uniquely named temporary
 * file, loads it through Level.FromFile, and deletes the file afterwards. The shared sample puts
 * an item named spawn in both layers, so the lookup test can check which match wins.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using SharedContent;
using Xunit;

public class LevelTests
{
	/// <summary>
	/// The back layer holds a plain Item and a TextureItem chosen by xsi:type. The front layer
	/// omits visible, which the tests expect to read as false.
	/// </summary>
	const string levelXml = @"<Level xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' name='test'>
	<layers>
		<Layer name='back' visible='true'>
			<items>
				<Item name='spawn'><visible>true</visible><position><X>1</X><Y>2</Y></position></Item>
				<Item xsi:type='TextureItem' name='tree'><visible>false</visible><position><X>3</X><Y>4</Y></position><rotation>0.5</rotation><origin><X>5</X><Y>6</Y></origin><scale><X>2</X><Y>3</Y></scale><fullPathName>tex/tree</fullPathName></Item>
			</items>
		</Layer>
		<Layer name='front'>
			<items>
				<Item name='spawn'><position><X>9</X><Y>9</Y></position></Item>
			</items>
		</Layer>
	</layers>
</Level>";

	static Level load(string xml)
	{
		// The file is written with a .xml extension, but FromFile receives the path without it.
		string name = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		File.WriteAllText(name + ".xml", xml);
		try
		{
			return Level.FromFile(name, new ContentManager(new GameServiceContainer()));
		}
		finally
		{
			File.Delete(name + ".xml");
		}
	}

	[Fact]
	public void fromFileReadsLayersAndItems()
	{
		Level level = load(levelXml);
		Assert.Equal(new[] { "back", "front" }, level.layers.ConvertAll(l => l.name));
		Assert.True(level.layers[0].visible);
		Assert.False(level.layers[1].visible);

		Item spawn = level.layers[0].items[0];
		// This is an exact type check: an Item written without xsi:type must not come back as a
		// subclass.
		Assert.Equal(typeof(Item), spawn.GetType());
		Assert.True(spawn.visible);
		Assert.Equal(new Vector2(1, 2), spawn.position);

		TextureItem tree = Assert.IsType<TextureItem>(level.layers[0].items[1]);
		Assert.Equal("tree", tree.name);
		Assert.False(tree.visible);
		Assert.Equal(new Vector2(3, 4), tree.position);
		Assert.Equal(0.5f, tree.rotation);
		Assert.Equal(new Vector2(5, 6), tree.origin);
		Assert.Equal(new Vector2(2, 3), tree.scale);
		Assert.Equal("tex/tree", tree.fullPathName);
	}

	[Fact]
	public void getItemByNameReturnsFirstMatchInLayerOrder()
	{
		Level level = load(levelXml);
		// Both layers hold a spawn item, and Assert.Same requires the instance from the first
		// layer, not just an equal object.
		Assert.Same(level.layers[0].items[0], level.getItemByName("spawn"));
		Assert.Null(level.getItemByName("ghost"));
	}

	[Fact]
	public void getLayerByNameReturnsNamedLayer()
	{
		Level level = load(levelXml);
		Assert.Same(level.layers[1], level.getLayerByName("front"));
		Assert.Null(level.getLayerByName("ghost"));
	}

	[Fact]
	public void fromFileRefusesDoctype()
	{
		// A document type declaration must make FromFile throw InvalidOperationException.
		Assert.Throws<InvalidOperationException>(() => load("<!DOCTYPE Level><Level name='x'/>"));
	}

	[Fact]
	public void fromFileClosesFileWhenXmlIsBad()
	{
		string name = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		File.WriteAllText(name + ".xml", "<Level><layers>");
		try
		{
			Assert.Throws<InvalidOperationException>(() => Level.FromFile(name, new ContentManager(new GameServiceContainer())));
			// Opening with FileShare.None succeeds only if FromFile released its handle despite
			// the parse failure.
			File.Open(name + ".xml", FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
		}
		finally
		{
			File.Delete(name + ".xml");
		}
	}
}
