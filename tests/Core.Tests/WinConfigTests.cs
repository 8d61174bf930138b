/*
 * Saves a WinConfig with a 3 by 4 grid and two blocks, one placed with two points and one empty,
 * then loads it into a fresh instance. Row, column, block count and points survive, while Placed
 * comes back false, so it is not persisted.
 */
using System.Drawing;
using System.IO;
using WinConfig;
using Xunit;

public class WinConfigTests
{
    [Fact]
    public void SaveAndLoadKeepTheLayoutButNotPlaced()
    {
        WinConfig.WinConfig cfg = new WinConfig.WinConfig { Row = 3, Col = 4 };
        WinBlock block = new WinBlock { Placed = true };
        block.Items.Add(new Point(0, 0));
        block.Items.Add(new Point(1, 2));
        cfg.Blocks.Add(block);
        cfg.Blocks.Add(new WinBlock());
        string file = Path.GetTempFileName();

        cfg.Save(file);
        WinConfig.WinConfig loaded = new WinConfig.WinConfig().Load(file);

        Assert.Equal(3, loaded.Row);
        Assert.Equal(4, loaded.Col);
        Assert.Equal(2, loaded.Blocks.Count);
        Assert.Equal(new[] { new Point(0, 0), new Point(1, 2) }, loaded.Blocks[0].Items);
        Assert.False(loaded.Blocks[0].Placed);
        Assert.Empty(loaded.Blocks[1].Items);
    }
}
