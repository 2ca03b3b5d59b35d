/*
 * Lets the user pick one of four phases by clicking one of four stacked picture boxes, and stores
 * the choice in files relative to the current working directory. Each click handler swaps the
 * images so that only the clicked box shows its foreground picture and the other three show their
 * background picture. It then writes the phase name to phase.telrivio and overwrites eleven .redir
 * files under BGAnimations, Graphics and Sounds with names for that phase. The Load handler reads
 * phase.telrivio back only to restore the highlight and leaves the .redir files as they are.
 */
using System.IO;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBRALIO
{
    public partial class PHASER : Form
    {
        public PHASER()
        {
            // The designer code builds the four boxes and attaches the click and Load handlers, so
            // this call must run before any handler can touch the pictureBox fields.
            InitializeComponent();
        }

        /// <summary>
        /// Selects the first phase: box 1 keeps its foreground image and the rest switch to their
        /// background images. Its files carry index 0, for example 0_STYLE, score/01 and game/01.
        /// The other three handlers follow the same pattern with index 1 to 3 and frame numbers 02
        /// to 04.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Each box has a plain resource and a _bg resource, and showing the _bg one as the
            // Image marks that box as not selected.
            pictureBox1.Image = Properties.Resources.phaser_zero;
            pictureBox2.Image = Properties.Resources.phaser_red_bg;
            pictureBox3.Image = Properties.Resources.phaser_yellow_bg;
            pictureBox4.Image = Properties.Resources.phaser_blue_bg;
            // The phase file is written first. If a later writer throws, the stored phase already
            // names the new choice, so the next Load highlights it even though some .redir files
            // still hold the old names. Each StreamWriter(path) creates or truncates its file and
            // throws if the folder is missing, and such an exception leaves this handler before
            // the remaining writes.
            StreamWriter tw1 = new StreamWriter("phase.telrivio");
            tw1.WriteLine("ZERO");
            tw1.Close();
            // Each .redir file holds one line naming the asset to use for the screen element in
            // its file name. WriteLine adds a line break after the name.
            StreamWriter tw2 = new StreamWriter("BGAnimations/ScreenSelectStyle background.redir");
            tw2.WriteLine("0_STYLE");
            tw2.Close();
            StreamWriter tw3 = new StreamWriter("BGAnimations/ScreenSelectMusic background.redir");
            tw3.WriteLine("0_MUSIC");
            tw3.Close();
            StreamWriter tw4 = new StreamWriter("BGAnimations/ScreenOptionsMenu background.redir");
            tw4.WriteLine("0_OPTIONS");
            tw4.Close();
            StreamWriter tw5 = new StreamWriter("BGAnimations/ScreenEvaluationStage background.redir");
            tw5.WriteLine("0_EVAL");
            tw5.Close();
            StreamWriter tw6 = new StreamWriter("BGAnimations/STAGE.redir");
            tw6.WriteLine("0_STAGE");
            tw6.Close();
            // The gameplay frames use folder-and-number names instead of the index prefix,
            // numbered one higher than the index, so index 0 gives score/01 and game/01.
            StreamWriter tw7 = new StreamWriter("Graphics/ScreenGameplay score frame.redir");
            tw7.WriteLine("score/01");
            tw7.Close();
            StreamWriter tw8 = new StreamWriter("Graphics/ScreenGameplay life frame.redir");
            tw8.WriteLine("game/01");
            tw8.Close();
            StreamWriter tw9 = new StreamWriter("Graphics/ScreenSelectMusic header.redir");
            tw9.WriteLine("0_MUSIC");
            tw9.Close();
            StreamWriter tw10 = new StreamWriter("BGAnimations/ScreenSelectStyle header.redir");
            tw10.WriteLine("0_STYLE");
            tw10.Close();
            StreamWriter tw11 = new StreamWriter("BGAnimations/ScreenEvaluationStage header.redir");
            tw11.WriteLine("0_EVAL");
            tw11.Close();
            // The music redirect uses a name rather than an index: TRI here, and RED, YELLOW and
            // BLUE in the other handlers.
            StreamWriter tw12 = new StreamWriter("Sounds/_common menu music.redir");
            tw12.WriteLine("TRI");
            tw12.Close();

        }

        /// <summary>
        /// Selects the second phase: box 2 is highlighted, RED is stored, and the files get index 1
        /// names such as 1_MUSIC and frame numbers 02.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = Properties.Resources.phaser_zero_bg;
            pictureBox2.Image = Properties.Resources.phaser_red;
            pictureBox3.Image = Properties.Resources.phaser_yellow_bg;
            pictureBox4.Image = Properties.Resources.phaser_blue_bg;
            StreamWriter tw1 = new StreamWriter("phase.telrivio");
            tw1.WriteLine("RED");
            tw1.Close();
            StreamWriter tw2 = new StreamWriter("BGAnimations/ScreenSelectStyle background.redir");
            tw2.WriteLine("1_STYLE");
            tw2.Close();
            StreamWriter tw3 = new StreamWriter("BGAnimations/ScreenSelectMusic background.redir");
            tw3.WriteLine("1_MUSIC");
            tw3.Close();
            StreamWriter tw4 = new StreamWriter("BGAnimations/ScreenOptionsMenu background.redir");
            tw4.WriteLine("1_OPTIONS");
            tw4.Close();
            StreamWriter tw5 = new StreamWriter("BGAnimations/ScreenEvaluationStage background.redir");
            tw5.WriteLine("1_EVAL");
            tw5.Close();
            StreamWriter tw6 = new StreamWriter("BGAnimations/STAGE.redir");
            tw6.WriteLine("1_STAGE");
            tw6.Close();
            StreamWriter tw7 = new StreamWriter("Graphics/ScreenGameplay score frame.redir");
            tw7.WriteLine("score/02");
            tw7.Close();
            StreamWriter tw8 = new StreamWriter("Graphics/ScreenGameplay life frame.redir");
            tw8.WriteLine("game/02");
            tw8.Close();
            StreamWriter tw9 = new StreamWriter("Graphics/ScreenSelectMusic header.redir");
            tw9.WriteLine("1_MUSIC");
            tw9.Close();
            StreamWriter tw10 = new StreamWriter("BGAnimations/ScreenSelectStyle header.redir");
            tw10.WriteLine("1_STYLE");
            tw10.Close();
            StreamWriter tw11 = new StreamWriter("BGAnimations/ScreenEvaluationStage header.redir");
            tw11.WriteLine("1_EVAL");
            tw11.Close();
            StreamWriter tw12 = new StreamWriter("Sounds/_common menu music.redir");
            tw12.WriteLine("RED");
            tw12.Close();
        }

        /// <summary>
        /// Selects the third phase: box 3 is highlighted, YELLOW is stored, and the files get index
        /// 2 names and frame numbers 03.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = Properties.Resources.phaser_zero_bg;
            pictureBox2.Image = Properties.Resources.phaser_red_bg;
            pictureBox3.Image = Properties.Resources.phaser_yellow;
            pictureBox4.Image = Properties.Resources.phaser_blue_bg;
            StreamWriter tw1 = new StreamWriter("phase.telrivio");
            tw1.WriteLine("YELLOW");
            tw1.Close();
            StreamWriter tw2 = new StreamWriter("BGAnimations/ScreenSelectStyle background.redir");
            tw2.WriteLine("2_STYLE");
            tw2.Close();
            StreamWriter tw3 = new StreamWriter("BGAnimations/ScreenSelectMusic background.redir");
            tw3.WriteLine("2_MUSIC");
            tw3.Close();
            StreamWriter tw4 = new StreamWriter("BGAnimations/ScreenOptionsMenu background.redir");
            tw4.WriteLine("2_OPTIONS");
            tw4.Close();
            StreamWriter tw5 = new StreamWriter("BGAnimations/ScreenEvaluationStage background.redir");
            tw5.WriteLine("2_EVAL");
            tw5.Close();
            StreamWriter tw6 = new StreamWriter("BGAnimations/STAGE.redir");
            tw6.WriteLine("2_STAGE");
            tw6.Close();
            StreamWriter tw7 = new StreamWriter("Graphics/ScreenGameplay score frame.redir");
            tw7.WriteLine("score/03");
            tw7.Close();
            StreamWriter tw8 = new StreamWriter("Graphics/ScreenGameplay life frame.redir");
            tw8.WriteLine("game/03");
            tw8.Close();
            StreamWriter tw9 = new StreamWriter("Graphics/ScreenSelectMusic header.redir");
            tw9.WriteLine("2_MUSIC");
            tw9.Close();
            StreamWriter tw10 = new StreamWriter("BGAnimations/ScreenSelectStyle header.redir");
            tw10.WriteLine("2_STYLE");
            tw10.Close();
            StreamWriter tw11 = new StreamWriter("BGAnimations/ScreenEvaluationStage header.redir");
            tw11.WriteLine("2_EVAL");
            tw11.Close();
            StreamWriter tw12 = new StreamWriter("Sounds/_common menu music.redir");
            tw12.WriteLine("YELLOW");
            tw12.Close();
        }

        /// <summary>
        /// Selects the fourth phase: box 4 is highlighted, BLUE is stored, and the files get index
        /// 3 names and frame numbers 04.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = Properties.Resources.phaser_zero_bg;
            pictureBox2.Image = Properties.Resources.phaser_red_bg;
            pictureBox3.Image = Properties.Resources.phaser_yellow_bg;
            pictureBox4.Image = Properties.Resources.phaser_blue;
            StreamWriter tw1 = new StreamWriter("phase.telrivio");
            tw1.WriteLine("BLUE");
            tw1.Close();
            StreamWriter tw2 = new StreamWriter("BGAnimations/ScreenSelectStyle background.redir");
            tw2.WriteLine("3_STYLE");
            tw2.Close();
            StreamWriter tw3 = new StreamWriter("BGAnimations/ScreenSelectMusic background.redir");
            tw3.WriteLine("3_MUSIC");
            tw3.Close();
            StreamWriter tw4 = new StreamWriter("BGAnimations/ScreenOptionsMenu background.redir");
            tw4.WriteLine("3_OPTIONS");
            tw4.Close();
            StreamWriter tw5 = new StreamWriter("BGAnimations/ScreenEvaluationStage background.redir");
            tw5.WriteLine("3_EVAL");
            tw5.Close();
            StreamWriter tw6 = new StreamWriter("BGAnimations/STAGE.redir");
            tw6.WriteLine("3_STAGE");
            tw6.Close();
            StreamWriter tw7 = new StreamWriter("Graphics/ScreenGameplay score frame.redir");
            tw7.WriteLine("score/04");
            tw7.Close();
            StreamWriter tw8 = new StreamWriter("Graphics/ScreenGameplay life frame.redir");
            tw8.WriteLine("game/04");
            tw8.Close();
            StreamWriter tw9 = new StreamWriter("Graphics/ScreenSelectMusic header.redir");
            tw9.WriteLine("3_MUSIC");
            tw9.Close();
            StreamWriter tw10 = new StreamWriter("BGAnimations/ScreenSelectStyle header.redir");
            tw10.WriteLine("3_STYLE");
            tw10.Close();
            StreamWriter tw11 = new StreamWriter("BGAnimations/ScreenEvaluationStage header.redir");
            tw11.WriteLine("3_EVAL");
            tw11.Close();
            StreamWriter tw12 = new StreamWriter("Sounds/_common menu music.redir");
            tw12.WriteLine("BLUE");
            tw12.Close();
        }

        /// <summary>
        /// Restores the highlight from the stored phase when the form loads. A missing
        /// phase.telrivio is first created holding ZERO, so a fresh start highlights box 1 without
        /// writing any .redir file.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (!File.Exists("phase.telrivio"))
            {
                StreamWriter tw = new StreamWriter("phase.telrivio");
                tw.WriteLine("ZERO");
                tw.Close();
            }
            StreamReader sr = new StreamReader("phase.telrivio");
            // ReadLine returns null on an empty file, and that null becomes an empty string so
            // Equals can still be called. The click handlers write the name plus a line break, and
            // ReadLine strips the break, so RED written by a click reads back as RED.
            string line = sr.ReadLine() ?? "";
            // Matches are exact and case sensitive. A line matching none of the four names, such
            // as red or an empty file, skips every branch and keeps the designer's images, where
            // all four boxes show their foreground picture.
            if (line.Equals("ZERO"))
            {
                pictureBox1.Image = Properties.Resources.phaser_zero;
                pictureBox2.Image = Properties.Resources.phaser_red_bg;
                pictureBox3.Image = Properties.Resources.phaser_yellow_bg;
                pictureBox4.Image = Properties.Resources.phaser_blue_bg;
            }
            if (line.Equals("RED"))
            {
                pictureBox1.Image = Properties.Resources.phaser_zero_bg;
                pictureBox2.Image = Properties.Resources.phaser_red;
                pictureBox3.Image = Properties.Resources.phaser_yellow_bg;
                pictureBox4.Image = Properties.Resources.phaser_blue_bg;
            }
            if (line.Equals("YELLOW"))
            {
                pictureBox1.Image = Properties.Resources.phaser_zero_bg;
                pictureBox2.Image = Properties.Resources.phaser_red_bg;
                pictureBox3.Image = Properties.Resources.phaser_yellow;
                pictureBox4.Image = Properties.Resources.phaser_blue_bg;
            }
            if (line.Equals("BLUE"))
            {
                pictureBox1.Image = Properties.Resources.phaser_zero_bg;
                pictureBox2.Image = Properties.Resources.phaser_red_bg;
                pictureBox3.Image = Properties.Resources.phaser_yellow_bg;
                pictureBox4.Image = Properties.Resources.phaser_blue;
            }

            // Closing the reader after the comparisons releases phase.telrivio so that a later
            // click can open it for writing.
            sr.Close();

        }
    }
}
