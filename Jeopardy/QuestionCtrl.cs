/*
 * Shows one question over the board and runs its answer clock. Setting quest applies the public
 * font and colour fields, fills the labels, loads the question picture and starts the countdown,
 * so those fields and TimerSec must be set before quest. The answer button reveals the answer text
 * and picture, and the back button stops the clock and raises OnQuestDone. The player list given
 * to Deltagere is only hosted here; Dispose hands it back. The countdown plays LydTiSek and
 * LydTimeout through DeltagerUC.SpilLyd.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Jeopardy
{
    /// <summary>
    /// The question screen Form1 lays over the board: the category, the question with its picture,
    /// a countdown clock, the answer on request, the players to score, and a way back to the
    /// board.
    /// </summary>
    public class QuestionCtrl : UserControl
    {
        /// <summary>
        /// Raised only by the back button, after the clock has stopped; with no handler the click
        /// just stops the clock.
        /// </summary>
        public delegate void QuestDone();
        public event QuestDone OnQuestDone;

        /// <summary>
        /// Fonts and colours from the board file, set before quest. A null font keeps the
        /// control's own.
        /// </summary>
        public Font katfont;
        /// <summary>
        /// Colours have no null case, so every colour field is applied on each quest.
        /// </summary>
        public Color katcolor = Color.White;
        public Font spfont;
        public Color spcolor = Color.White;
        public Font knapfont;
        public Color knapcolor = Color.White;
        public Font urfont;
        public Color urcolor = Color.White;

        private Questions fQuest;
        private DeltagereUC fDeltagere;
        /// <summary>
        /// Copied into fSek only when quest is set, so a new value takes effect from the next
        /// question.
        /// </summary>
        private int fTimerSec = 0;
        /// <summary>
        /// Seconds left on the clock.
        /// </summary>
        private int fSek = 0;
        private string fLydTiSek = "";
        private string fLydTimeout = "";

        /// <summary>
        /// Owns timer1, so disposing components also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label katlbl;
        private Label spmlbl;
        private Label svarlbl;
        private Label urlbl;
        private PictureBox billedepb;
        private Panel knappanel;
        private Button svarbtn;
        private Button tilbagebtn;
        private Timer timer1;

        public QuestionCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The player list belongs to Form1 and is taken out first, so it outlives the question.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (fDeltagere != null))
            {
                Controls.Remove(fDeltagere);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose disposes the child controls still in Controls, which by now no longer
            // include the list.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking runs from the last-added control backwards, so katlbl takes the top, knappanel
        /// the bottom, spmlbl sits under katlbl, svarlbl above the panel, and billedepb fills what
        /// is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.katlbl = new System.Windows.Forms.Label();
            this.spmlbl = new System.Windows.Forms.Label();
            this.svarlbl = new System.Windows.Forms.Label();
            this.urlbl = new System.Windows.Forms.Label();
            this.billedepb = new System.Windows.Forms.PictureBox();
            this.knappanel = new System.Windows.Forms.Panel();
            this.svarbtn = new System.Windows.Forms.Button();
            this.tilbagebtn = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.knappanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // katlbl
            // 
            this.katlbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.katlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.katlbl.Height = 50;
            this.katlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // spmlbl
            // 
            this.spmlbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.spmlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.spmlbl.Height = 100;
            this.spmlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // svarlbl
            // 
            this.svarlbl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.svarlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.svarlbl.Height = 100;
            this.svarlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.svarlbl.Visible = false;
            // 
            // urlbl
            // 
            this.urlbl.Dock = System.Windows.Forms.DockStyle.Right;
            this.urlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.urlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.urlbl.Width = 100;
            // 
            // billedepb
            // 
            this.billedepb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.billedepb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // knappanel
            // 
            this.knappanel.Controls.Add(this.urlbl);
            this.knappanel.Controls.Add(this.tilbagebtn);
            this.knappanel.Controls.Add(this.svarbtn);
            this.knappanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.knappanel.Height = 40;
            // 
            // svarbtn
            // 
            this.svarbtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.svarbtn.FlatAppearance.BorderSize = 0;
            this.svarbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.svarbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.svarbtn.TabStop = false;
            this.svarbtn.Text = "Vis svar";
            this.svarbtn.Width = 120;
            this.svarbtn.Click += new System.EventHandler(this.svarbtn_Click);
            // 
            // tilbagebtn
            // 
            this.tilbagebtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.tilbagebtn.FlatAppearance.BorderSize = 0;
            this.tilbagebtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tilbagebtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tilbagebtn.TabStop = false;
            this.tilbagebtn.Text = "Tilbage";
            this.tilbagebtn.Width = 120;
            this.tilbagebtn.Click += new System.EventHandler(this.tilbagebtn_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // QuestionCtrl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.billedepb);
            this.Controls.Add(this.svarlbl);
            this.Controls.Add(this.spmlbl);
            this.Controls.Add(this.knappanel);
            this.Controls.Add(this.katlbl);
            this.Name = "QuestionCtrl";
            this.knappanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// File names handed to DeltagerUC.SpilLyd for the ten-second warning and for time out.
        /// </summary>
        public string LydTiSek
        {
            get { return fLydTiSek; }
            set { fLydTiSek = value; }
        }
        public string LydTimeout
        {
            get { return fLydTimeout; }
            set { fLydTimeout = value; }
        }

        /// <summary>
        /// The answer time in seconds; 0 means no clock.
        /// </summary>
        public int TimerSec
        {
            get { return fTimerSec; }
            set { fTimerSec = value; }
        }

        /// <summary>
        /// Shows the question in the fonts and colours set before it, and starts the clock.
        /// </summary>
        public Questions quest
        {
            get { return fQuest; }
            set
            {
                // Value must not be null: its Kategori and Question are read below.
                fQuest = value;
                if (katfont != null) katlbl.Font = katfont;
                katlbl.ForeColor = katcolor;
                if (spfont != null)
                {
                    spmlbl.Font = spfont;
                    svarlbl.Font = spfont;
                }
                spmlbl.ForeColor = spcolor;
                svarlbl.ForeColor = spcolor;
                if (knapfont != null)
                {
                    svarbtn.Font = knapfont;
                    tilbagebtn.Font = knapfont;
                }
                svarbtn.ForeColor = knapcolor;
                tilbagebtn.ForeColor = knapcolor;
                if (urfont != null) urlbl.Font = urfont;
                urlbl.ForeColor = urcolor;

                katlbl.Text = fQuest.Kategori;
                spmlbl.Text = fQuest.Question;
                // When the file is missing, billedepb keeps whatever image it had.
                VisBillede(fQuest.QuestPict);
                // With TimerSec 45 the clock shows "45" and the first tick shows "44".
                fSek = fTimerSec;
                urlbl.Text = fSek.ToString();
                // A value of 0 or below hides the clock and leaves the timer off.
                urlbl.Visible = fTimerSec > 0;
                timer1.Enabled = fTimerSec > 0;
            }
        }

        /// <summary>
        /// The players, shown already in Score mode; null when there are none.
        /// </summary>
        public DeltagereUC Deltagere
        {
            get { return fDeltagere; }
            set
            {
                fDeltagere = value;
                if (fDeltagere != null)
                {
                    fDeltagere.Dock = DockStyle.Right;
                    fDeltagere.Width = 500;
                    // Added after InitializeComponent, so it docks first and takes the full height
                    // of the right edge, 500 pixels wide, narrowing the labels and the picture.
                    Controls.Add(fDeltagere);
                }
            }
        }

        /// <summary>
        /// Shows a picture from the billeder folder when the file is there.
        /// </summary>
        private void VisBillede(string afilnavn)
        {
            // An empty file name gives the folder path itself, and File.Exists is false for a
            // directory, so nothing is loaded.
            if (File.Exists(Application.StartupPath + "/billeder/" + afilnavn))
            {
                billedepb.Load(Application.StartupPath + "/billeder/" + afilnavn);
            }
        }

        private void svarbtn_Click(object sender, EventArgs e)
        {
            // The answer picture replaces the question picture only when its file exists;
            // otherwise the question picture stays.
            svarlbl.Text = fQuest.Answer;
            svarlbl.Visible = true;
            VisBillede(fQuest.AnswerPict);
        }

        private void tilbagebtn_Click(object sender, EventArgs e)
        {
            // Stopping first means no tick or sound comes after the question is left.
            timer1.Stop();
            if (OnQuestDone != null)
            {
                OnQuestDone();
            }
        }

        /// <summary>
        /// Counts down once a second: a sound when 10 seconds are left, another at 0, where the
        /// clock stops.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // With TimerSec 45, tick 35 brings fSek to 10 and plays the warning, and tick 45
            // brings it to 0. The check comes after the decrement, so with TimerSec 10 or less the
            // warning never plays.
            fSek--;
            urlbl.Text = fSek.ToString();
            if (fSek == 10)
            {
                DeltagerUC.SpilLyd(fLydTiSek);
            }
            if (fSek <= 0)
            {
                timer1.Stop();
                DeltagerUC.SpilLyd(fLydTimeout);
            }
        }
    }
}
