/*
 * Tests the PHASER picker window inside a throwaway folder. Each test gets a random temp directory
 * with BGAnimations, Graphics and Sounds subfolders, made the current directory so the form's
 * relative file paths land there, and teardown removes it. Helpers reach the private pictureBox1
 * to pictureBox4 fields by reflection and read which tiles are marked. The tests cover restoring
 * the choice saved in phase.telrivio at startup, and clicks that rewrite that file and the .redir
 * files.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace OBRALIO.Tests
{
    /// <summary>
    /// Drives the picker window in a fresh theme folder, as the game folder holds it.
    /// </summary>
    [TestFixture]
    public class PhaserTests
    {
        /// <summary>
        /// Holds the working directory from before the test so teardown can put the process back
        /// there.
        /// </summary>
        private string oldFolder;
        private string themeFolder;

        [SetUp]
        public void EnterThemeFolder()
        {
            oldFolder = Directory.GetCurrentDirectory();
            // A fresh random name per test keeps one test's phase.telrivio out of the next.
            themeFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            foreach (string folder in new[] { "BGAnimations", "Graphics", "Sounds" })
            {
                Directory.CreateDirectory(Path.Combine(themeFolder, folder));
            }
            // This comes after the subfolders are created, so the form finds them through relative
            // paths.
            Directory.SetCurrentDirectory(themeFolder);
        }

        [TearDown]
        public void LeaveThemeFolder()
        {
            // Switching back first means themeFolder is no longer the working directory when the
            // recursive delete removes it.
            Directory.SetCurrentDirectory(oldFolder);
            Directory.Delete(themeFolder, true);
        }

        private static PictureBox Tile(PHASER form, int tile)
        {
            // A name outside pictureBox1 to pictureBox4 yields a null field, and the next line
            // then throws.
            FieldInfo field = typeof(PHASER).GetField("pictureBox" + tile, BindingFlags.NonPublic | BindingFlags.Instance);
            return (PictureBox)field.GetValue(form);
        }

        /// <summary>
        /// Returns the tiles that keep their full image: the designer gives each tile its -bg
        /// image as BackgroundImage.
        /// </summary>
        private static string Highlighted(PHASER form)
        {
            string tiles = "";
            for (int tile = 1; tile <= 4; tile++)
            {
                PictureBox box = Tile(form, tile);
                // Only the top-left pixel is compared: a tile counts when its Image differs there
                // from its BackgroundImage.
                if (((Bitmap)box.Image).GetPixel(0, 0) != ((Bitmap)box.BackgroundImage).GetPixel(0, 0))
                {
                    // Tiles are appended in ascending order, so marks on tiles 2 and 4 give "24".
                    tiles += tile;
                }
            }
            return tiles;
        }

        /// <summary>
        /// Shows a new window, which runs its Load step, and returns its highlighted tiles.
        /// </summary>
        private static string StartAndRead()
        {
            using (PHASER form = new PHASER())
            {
                // Show runs the Load step, so the highlight read afterwards reflects the saved
                // file.
                form.Show();
                return Highlighted(form);
            }
        }

        [Test]
        public void FirstStartSavesZeroAndHighlightsTileOne()
        {
            Assert.AreEqual("1", StartAndRead());
            Assert.AreEqual(new[] { "ZERO" }, File.ReadAllLines("phase.telrivio"));
        }

        [Test]
        public void StartRestoresTheSavedTile()
        {
            File.WriteAllText("phase.telrivio", "RED\n");
            Assert.AreEqual("2", StartAndRead());
            // An empty file singles out no tile: all four keep their full images.
            File.WriteAllText("phase.telrivio", "");
            Assert.AreEqual("1234", StartAndRead());
        }

        [Test]
        public void ClickSavesTheTileAndRewritesEveryRedirect()
        {
            // Slot 0 is null so tile numbers index directly, e.g. tile 3 gives "YELLOW".
            string[] words = { null, "ZERO", "RED", "YELLOW", "BLUE" };
            // InvokeOnClick is protected on Control, so reflection is used to raise a tile's
            // Click.
            MethodInfo invokeOnClick = typeof(Control).GetMethod("InvokeOnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            using (PHASER form = new PHASER())
            {
                form.Show();
                // Starting at 2 and ending on 1 makes every click change the choice, including the
                // return to the default.
                foreach (int tile in new[] { 2, 3, 4, 1 })
                {
                    invokeOnClick.Invoke(form, new object[] { Tile(form, tile), EventArgs.Empty });
                    Assert.AreEqual(tile.ToString(), Highlighted(form));
                    // For tile 3, prefix is "2" and frame is "03", giving "2_STYLE" and
                    // "score/03".
                    string prefix = (tile - 1).ToString();
                    string frame = "0" + tile;
                    // Menu music is the one entry where tile 1 writes "TRI" instead of its word.
                    string[,] files =
                    {
                        { "phase.telrivio", words[tile] },
                        { "BGAnimations/ScreenSelectStyle background.redir", prefix + "_STYLE" },
                        { "BGAnimations/ScreenSelectMusic background.redir", prefix + "_MUSIC" },
                        { "BGAnimations/ScreenOptionsMenu background.redir", prefix + "_OPTIONS" },
                        { "BGAnimations/ScreenEvaluationStage background.redir", prefix + "_EVAL" },
                        { "BGAnimations/STAGE.redir", prefix + "_STAGE" },
                        { "Graphics/ScreenGameplay score frame.redir", "score/" + frame },
                        { "Graphics/ScreenGameplay life frame.redir", "game/" + frame },
                        { "Graphics/ScreenSelectMusic header.redir", prefix + "_MUSIC" },
                        { "BGAnimations/ScreenSelectStyle header.redir", prefix + "_STYLE" },
                        { "BGAnimations/ScreenEvaluationStage header.redir", prefix + "_EVAL" },
                        { "Sounds/_common menu music.redir", tile == 1 ? "TRI" : words[tile] },
                    };
                    for (int i = 0; i < files.GetLength(0); i++)
                    {
                        // Each file must hold exactly one line; the path is passed so a failure
                        // names the file.
                        Assert.AreEqual(new[] { files[i, 1] }, File.ReadAllLines(files[i, 0]), files[i, 0]);
                    }
                    // A second window, started while the first is still open, must restore the
                    // tile just clicked.
                    Assert.AreEqual(tile.ToString(), StartAndRead());
                }
            }
        }
    }
}
