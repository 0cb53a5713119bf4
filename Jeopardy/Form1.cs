/*
 * Runs the Jeopardy game board window. ShowTable places 37 labels on the picture box: six category
 * labels, thirty value cells and a header. CreateBtns adds five bottom buttons, and PositionLabel
 * and PositionButtons lay everything out from the form's size. LoadData fills the board from an
 * XML board file, or with placeholder text when no file name is given. Clicking a value cell hides
 * the board and shows a QuestionCtrl for that cell's Questions object; when the control raises
 * OnQuestDone, the board comes back with that cell hidden. One DeltagereUC, adeltagere, holds the
 * players and is handed to each question control and each PointFrm window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace Jeopardy
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The six category names from the latest load, in column order. Both ShowDefault and
        /// ShowFile rebuild it before filling the question cells, which copy their Kategori from it
        /// by column.
        /// </summary>
        List<string> akatStr = new List<string>();
        /// <summary>
        /// The board file that was last loaded. It is empty when the default board is shown, and
        /// Genstart passes it back to LoadData, so an empty name rebuilds the default board.
        /// </summary>
        private string ffilename = "";
        /// <summary>
        /// Filled once by ShowTable and never cleared. Every other method indexes it directly, so
        /// none of them may run before ShowTable has added all 37 labels.
        /// </summary>
        List<Label> labels = new List<Label>();
        IntPtr eventMask = IntPtr.Zero;
        List<Button> Btnlabels = new List<Button>();
        Button afslutbtn = new Button();
        Button genstartbtn = new Button();
        Button indlaesbtn = new Button();
        Button spillerebtn = new Button();
        Button pointbtn = new Button();
        /// <summary>
        /// The question control that is open now, or the last one, which is disposed. Each click on
        /// a cell replaces it with a new instance.
        /// </summary>
        QuestionCtrl vctrl;
        /// <summary>
        /// The question that was opened last. It stays set after the question closes and is passed
        /// to both PointFrm windows; it is null until a cell has been clicked.
        /// </summary>
        Questions CurQuestion;
        /// <summary>
        /// Turns font strings from the board file into Font objects, in the format that
        /// TypeConverter uses for Font.
        /// </summary>
        TypeConverter tc = TypeDescriptor.GetConverter(typeof(Font));
        /// <summary>
        /// Each font field is null until a board file supplies it. Each color starts white, but a
        /// font node without an attribute sets it to black, and ShowFile never resets a pair once
        /// it is set.
        /// </summary>
        Font btnFont;
        Color btnColor = Color.White;
        Font katFont;
        Color katColor = Color.White;
        Font spFont;
        Color spColor = Color.White;
        Font qknFont;
        Color qknColor = Color.White;
        Font scrFont;
        Color scrColor = Color.White;
        Font urFont;
        Color urColor = Color.White;
        /// <summary>
        /// The background file name from the last board file, taken relative to the baggrunde
        /// folder beside the executable.
        /// </summary>
        string billedefil;
        /// <summary>
        /// The answer time handed to each question control as TimerSec. It stays 0 until a board
        /// file holds Settings/SvarTid.
        /// </summary>
        int ursvartid;
        /// <summary>
        /// The sound file names are relative to the lyde folder that SpilLyd looks in. An empty
        /// name plays nothing.
        /// </summary>
        string lydopstart = "";
        string lydforkert = "";
        string lydrigtig = "";
        string lydtisek = "";
        string lydtimeout = "";
        /// <summary>
        /// One players control shared across the whole session. It is reconfigured and passed on
        /// before each question or PointFrm window, so scores carry over between questions and
        /// reloads.
        /// </summary>
        DeltagereUC adeltagere = new DeltagereUC();

        private const int WM_SETREDRAW = 11;
        private const int WM_USER = 1024;
        private const int EM_GETEVENTMASK = (WM_USER + 59);
        private const int EM_SETEVENTMASK = (WM_USER + 69);

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, Int32 wParam, IntPtr lParam);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // ShowTable has to run first, because PositionLabel and LoadData both index labels and
            // would fail on an empty list.
            ShowTable();
            CreateBtns();
            PositionLabel();
            // When Program.param holds at least one entry, the first entry is taken as the board
            // file name. In that case the background can only come from that file's
            // Settings/BackGround.
            if (Program.param != null && Program.param.Length > 0)
            {
                ffilename = Program.param[0];
                LoadData(ffilename);
            }
            else
            {
                // With no file given, a fixed background is loaded if it is present. If it is
                // missing, the picture box keeps its plain control color.
                if (File.Exists(Application.StartupPath + @"/baggrunde/baggrund.jpg"))
                {
                    pictureBox1.Load(Application.StartupPath + @"/baggrunde/baggrund.jpg");
                }
                // An empty name makes LoadData show the placeholder board, and lydopstart is still
                // empty here, so no startup sound plays.
                LoadData("");
            }
        }

        /// <summary>
        /// Only the thirty value cells get a click handler, so clicking the header or a category
        /// does nothing.
        /// </summary>
        private void ShowTable()
        {
            // tabler 0 t.o.m 5 er kategorier
            // tabler 6 t.o.m 35 er spørgsmål
            // tabler 36 overskrift

            for (int i = 0; i <= 36; i++)
            {
                Label al = new Label();
                al.BackColor = Color.Transparent;
                al.AutoSize = false;
                al.TextAlign = ContentAlignment.MiddleCenter;
                al.BorderStyle = BorderStyle.FixedSingle;
                // Index 36 has to be tested before the i < 6 test; otherwise it would fall into
                // the value cell branch.
                if (i == 36)
                {
                    al.ForeColor = Color.Cyan;
                    al.BorderStyle = BorderStyle.None;
                    al.Font = new Font("Microsoft Sans Serif", 30, FontStyle.Bold, GraphicsUnit.Point, 0);
                }
                else if (i < 6)
                {
                    al.ForeColor = Color.Yellow;
                    al.BorderStyle = BorderStyle.Fixed3D;
                    al.Font = new Font("Microsoft Sans Serif", 14, FontStyle.Bold, GraphicsUnit.Point, 0);
                }
                else
                {
                    al.ForeColor = Color.White;
                    al.Font = new Font("Microsoft Sans Serif", 14, FontStyle.Bold, GraphicsUnit.Point, 0);
                    al.Click += new EventHandler(btn_Click);
                }
                al.TabStop = false;
                labels.Add(al);
                // Labels are added in index order and only here, so labels[i] is the label that
                // was just created.
                pictureBox1.Controls.Add(labels[i]);
            }
        }

        /// <summary>
        /// Hides or shows the board around an open question. When showing, each value cell returns
        /// only if its question's IsVisible is still true, so cells already played stay hidden;
        /// this needs every value cell to carry a Questions object in its Tag.
        /// </summary>
        private void ShowHide(bool aShow)
        {

            for (int i = 0; i < 30; i++)
            {
                if (aShow)
                {
                    // A null Tag would make q null here. That is why this branch is only reached
                    // after a load has tagged every cell.
                    Questions q = labels[i + 6].Tag as Questions;
                    labels[i + 6].Visible = q.IsVisible;
                }
                else
                {
                    labels[i + 6].Visible = false;
                }
            }
            // Categories have no played state, so they simply follow aShow.
            for (int i = 0; i < 6; i++)
            {
                labels[i].Visible = aShow;
            }
        }

        /// <summary>
        /// Unlike ShowHide, this overwrites each question's IsVisible, so ForceShow(true) brings
        /// back every played cell.
        /// </summary>
        private void ForceShow(bool aShow)
        {
            if (vctrl != null)
            {
                vctrl.Visible = !aShow;
            }
            for (int i = 0; i < 30; i++)
            {
                // On the first LoadData call from Form1_Load no cell has a Tag yet, so only the
                // label's visibility is set.
                if (labels[i + 6].Tag != null)
                {
                    Questions q = labels[i + 6].Tag as Questions;
                    q.IsVisible = aShow;
                    labels[i + 6].Visible = q.IsVisible;
                }
                else
                {
                    labels[i + 6].Visible = aShow;
                }
            }
            for (int i = 0; i < 6; i++)
            {
                labels[i].Visible = aShow;
            }
        }
        
        private void StopRepaint()
        {
            // Stop redrawing: 
            SendMessage(pictureBox1.Handle, WM_SETREDRAW, 0, IntPtr.Zero);
            // Save event mask: 
            eventMask = SendMessage(Handle, EM_GETEVENTMASK, 0, IntPtr.Zero);
        }

        private void StartRepaint()
        {
            // turn on events 
            SendMessage(pictureBox1.Handle, EM_SETEVENTMASK, 0, eventMask);
            // turn on redrawing 
            SendMessage(pictureBox1.Handle, WM_SETREDRAW, 1, IntPtr.Zero);
            // force a repaint 
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Opens the clicked cell's question. The new QuestionCtrl receives the loaded fonts,
        /// colors, sounds and answer time, and closing it is handled by vctrl_OnQuestDone.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            if (sender is Label)
            {
                Label al = sender as Label;
                // A cell without a Tag is ignored, so a click before any load does nothing.
                if (al.Tag != null)
                {
                    Questions aq = al.Tag as Questions;
                    CurQuestion = aq;
                    // A fresh control is built for every question, because vctrl_OnQuestDone
                    // disposes the previous one.
                    vctrl = new QuestionCtrl();
                    vctrl.katfont = katFont;
                    vctrl.katcolor = katColor;
                    vctrl.spfont = spFont;
                    vctrl.spcolor = spColor;
                    vctrl.knapfont = qknFont;
                    vctrl.knapcolor = qknColor;
                    vctrl.urfont = urFont;
                    vctrl.urcolor = urColor;
                    vctrl.LydTiSek = lydtisek;
                    vctrl.LydTimeout = lydtimeout;
                    // ursvartid is 0 unless the board file set Settings/SvarTid.
                    vctrl.TimerSec = ursvartid;
                    vctrl.OnQuestDone += new QuestionCtrl.QuestDone(vctrl_OnQuestDone);
                    vctrl.quest = aq;
                    // The control spans the same width as the six columns. With Width 1400 it gets
                    // Left 100 and Width 1200, matching the board's columns from 100 to 1300, and
                    // with Height 800 it gets Top 100 and Height 534.
                    vctrl.Left = Width / 14;
                    vctrl.Width = Width - Width / 7;
                    vctrl.Top = Height / 8;
                    vctrl.Height = Height - Height / 3;
                    // The players control is passed on only once at least one player exists;
                    // otherwise the question runs without players.
                    if (adeltagere.Antalspillere > 0)
                    {
                        vctrl.Deltagere = adeltagere;
                    }
                    else
                    {
                        vctrl.Deltagere = null;
                    }
                    // UpdatePoint is called after the mode, sounds and question are set, so it
                    // works with the values for this question.
                    adeltagere.ShowMode = DeltagereUC.ShowModeType.Score;
                    adeltagere.LydForkert = lydforkert;
                    adeltagere.LydRigtig = lydrigtig;
                    adeltagere.Question = CurQuestion;
                    adeltagere.UpdatePoint();
                    // The score font is applied only after a board file has supplied one;
                    // otherwise the players control keeps its current font.
                    if (scrFont != null)
                    {
                        adeltagere.LabelFont = scrFont;
                        adeltagere.LabelFontColor = scrColor;
                    }
                    // Players and score cannot be opened while a question is on screen.
                    // vctrl_OnQuestDone turns both the buttons and the menu items back on.
                    spillerebtn.Visible = false;
                    pointbtn.Visible = false;
                    spillereToolStripMenuItem.Enabled = false;
                    pointToolStripMenuItem.Enabled = false;
                    // The board is hidden before the control is added, so only the question shows
                    // on the picture box.
                    ShowHide(false);
                    pictureBox1.Controls.Add(vctrl);
                    // Marking the question as played is what keeps this cell hidden when
                    // ShowHide(true) runs later.
                    aq.IsVisible = false;
                    al.Visible = false;
                }
            }
        }

        /// <summary>
        /// Closes the open question. It runs both when the control raises OnQuestDone and from
        /// LoadData when a load happens while a question is still open.
        /// </summary>
        private void vctrl_OnQuestDone()
        {
            ShowHide(true);
            vctrl.Visible = false;
            // The finished control is taken off the picture box and disposed, and the next click
            // builds a new one.
            pictureBox1.Controls.Remove(vctrl);
            vctrl.Dispose();
            // This undoes what btn_Click hid.
            spillerebtn.Visible = true;
            pointbtn.Visible = true;
            spillereToolStripMenuItem.Enabled = true;
            pointToolStripMenuItem.Enabled = true;
        }

        private void ShowBtnTable()
        {
            // tabler 0 t.o.m 30 er knapper
            for (int i = 0; i <= 30; i++)
            {
                Button abtn = new Button();
                abtn.FlatStyle = FlatStyle.Flat;
                abtn.FlatAppearance.BorderSize = 0;
                abtn.BackColor = Color.Transparent;
                abtn.ForeColor = Color.Red;
                abtn.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold, GraphicsUnit.Point, 0);
           
                abtn.TabStop = false;
                Btnlabels.Add(abtn);
                pictureBox1.Controls.Add(Btnlabels[i]);
            }
        }

        /// <summary>
        /// Lays out the board as a grid seven columns wide and eight rows high, built from the
        /// form's outer size. Since the form has no border, that size equals its client area. Only
        /// six columns are used; half a column of margin sits on each side.
        /// </summary>
        private void PositionLabel()
        {
            // The guard lets this run safely from Resize before ShowTable has created the labels.
            if (labels.Count > 0)
            {
                for (int i = 0; i <= 36; i++)
                {
                    // girow is the value cell number from 0 to 29, and it is negative for the
                    // category labels.
                    int girow = (i - 6);
                    if (girow >= 0)
                    {
                        if (i < 36)
                        {
                            // Column is i % 6 and grid row is i / 6 + 1. With Width 1400 and
                            // Height 800, label 13 goes to column 1 and row 3: left 200 + 100 =
                            // 300, top 100 * 3 + 50 = 350, size 190 by 90.
                            int lleft = ((Width / 7) * (i % 6)) + (Width / 14);
                            int ltop = (Height / 8) * ((i / 6)+1) + (Height / 16);
                            labels[i].Left = lleft;
                            labels[i].Top = ltop;
                            labels[i].Width = (Width / 7)-10;
                            labels[i].Height = (Height / 8)-10;
                            // The shown value follows the cell's row, not the question's Vaerdi.
                            // Every resize rewrites it, so cells 0 to 5 show 100 and cells 24 to
                            // 29 show 500.
                            if (girow >= 0 && girow <= 5) labels[i].Text = "100";
                            if (girow >= 6 && girow <= 11) labels[i].Text = "200";
                            if (girow >= 12 && girow <= 17) labels[i].Text = "300";
                            if (girow >= 18 && girow <= 23) labels[i].Text = "400";
                            if (girow >= 24 && girow <= 30) labels[i].Text = "500";
                        }
                        else
                        {
                            // The header stretches across the full width on the top grid row,
                            // above the categories.
                            labels[i].Left = Width % 2;
                            labels[i].Top = 0;
                            labels[i].Width = Width;
                            labels[i].Height = (Height / 8)-10;
                        }
                    }
                    else 
                    {
                        // Categories share the value cells' formula, and i / 6 is 0 for them, so
                        // they sit on grid row 1 at top H/8 + H/16.
                        int lleft = ((Width / 7) * (i % 6)) + (Width / 14);
                        int ltop = (Height / 8) * ((i / 6) + 1) + (Height / 16);
                        labels[i].Left = lleft;
                        labels[i].Top = ltop;
                        labels[i].Width = (Width / 7) - 10;
                        labels[i].Height = (Height / 8) - 10;
                    }
                }
            }
        }

        /// <summary>
        /// Each bottom button reuses the same handler as its context menu entry, so button and menu
        /// entry behave the same.
        /// </summary>
        private void CreateBtns()
        {
            // Afslutbtn
            afslutbtn.FlatStyle = FlatStyle.Flat;
            afslutbtn.FlatAppearance.BorderSize = 0;
            afslutbtn.BackColor = Color.Transparent;
            afslutbtn.ForeColor = Color.Red;
            afslutbtn.TabStop = false;
            afslutbtn.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold, GraphicsUnit.Point, 0);
            afslutbtn.Text = "Afslut";
            // ShowFile's knapperfont replaces the font and color set here on all five buttons.
            afslutbtn.Click += new EventHandler(afslutToolStripMenuItem_Click);
            pictureBox1.Controls.Add(afslutbtn);
            // Genstartbtn
            genstartbtn.FlatStyle = FlatStyle.Flat;
            genstartbtn.FlatAppearance.BorderSize = 0;
            genstartbtn.BackColor = Color.Transparent;
            genstartbtn.ForeColor = Color.Red;
            genstartbtn.TabStop = false;
            genstartbtn.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold, GraphicsUnit.Point, 0);
            genstartbtn.Text = "Genstart";
            genstartbtn.Click += new EventHandler(genstartToolStripMenuItem_Click);
            pictureBox1.Controls.Add(genstartbtn);

            // Indlaesbtn
            indlaesbtn.FlatStyle = FlatStyle.Flat;
            indlaesbtn.FlatAppearance.BorderSize = 0;
            indlaesbtn.BackColor = Color.Transparent;
            indlaesbtn.TabStop = false;
            indlaesbtn.ForeColor = Color.Red;
            indlaesbtn.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold, GraphicsUnit.Point, 0);
            indlaesbtn.Text = "Indlæs";
            indlaesbtn.Click += new EventHandler(åbenJeopardyFilToolStripMenuItem_Click);
            pictureBox1.Controls.Add(indlaesbtn);

            // Spillerebtn
            spillerebtn.FlatStyle = FlatStyle.Flat;
            spillerebtn.FlatAppearance.BorderSize = 0;
            spillerebtn.BackColor = Color.Transparent;
            spillerebtn.TabStop = false;
            spillerebtn.ForeColor = Color.Red;
            spillerebtn.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold, GraphicsUnit.Point, 0);
            spillerebtn.Text = "Spillere";
            // Spillere opens the players setup, the same as double-clicking the picture box or
            // choosing the Spillere menu entry.
            spillerebtn.Click += new EventHandler(pictureBox1_DoubleClick);
            pictureBox1.Controls.Add(spillerebtn);

            // Pointbtn
            pointbtn.FlatStyle = FlatStyle.Flat;
            pointbtn.FlatAppearance.BorderSize = 0;
            pointbtn.BackColor = Color.Transparent;
            pointbtn.TabStop = false;
            pointbtn.ForeColor = Color.Red;
            pointbtn.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold, GraphicsUnit.Point, 0);
            pointbtn.Text = "Score";
            pointbtn.Click += new EventHandler(pointToolStripMenuItem_Click);
            pictureBox1.Controls.Add(pointbtn);
        }

        /// <summary>
        /// All five buttons share one baseline, taken from Afslut's height, ten pixels above the
        /// bottom edge of the form. With every button 75 wide, the lefts come out as 10, 95, 180,
        /// 255 and 330.
        /// </summary>
        private void PositionButtons()
        {
            afslutbtn.Left = 10;
            afslutbtn.Top = Height-afslutbtn.Height-10;
            genstartbtn.Left = afslutbtn.Left + afslutbtn.Width +10;
            genstartbtn.Top = Height-afslutbtn.Height-10;
            indlaesbtn.Left = genstartbtn.Left + genstartbtn.Width + 10;
            indlaesbtn.Top = Height-afslutbtn.Height-10;
            // These lefts are counted from Genstart by adding the widths of the buttons in
            // between, not from the previous button's right edge.
            spillerebtn.Left = genstartbtn.Left + genstartbtn.Width + indlaesbtn.Width + 10;
            spillerebtn.Top = Height-afslutbtn.Height-10;
            pointbtn.Left = genstartbtn.Left + genstartbtn.Width + indlaesbtn.Width + spillerebtn.Width + 10;
            pointbtn.Top = Height-afslutbtn.Height - 10;
        }

        /// <summary>
        /// Fills the board with placeholder categories, a placeholder header and thirty questions
        /// whose texts and values come from their row.
        /// </summary>
        private void ShowDefault()
        {
            akatStr.Clear();
            akatStr.Add("Kategori 1");
            akatStr.Add("Kategori 2");
            akatStr.Add("Kategori 3");
            akatStr.Add("Kategori 4");
            akatStr.Add("Kategori 5");
            akatStr.Add("Kategori 6");
            labels[0].Text = akatStr[0];
            labels[1].Text = akatStr[1];
            labels[2].Text = akatStr[2];
            labels[3].Text = akatStr[3];
            labels[4].Text = akatStr[4];
            labels[5].Text = akatStr[5];
            labels[36].Text = "overskrift";
            // Cells run row by row, six per row, matching the label order that PositionLabel uses.
            for (int i = 0; i < 30; i++)
            {
                Questions q = new Questions();
                q.IsVisible=true;
                // For example, i = 13 gives row 3 and col 1, which is category "Kategori 2" with
                // value "300" on label 19.
                int row = (i / 6)+1;
                int col = (i % 6);
                // Every case differs only in the category index, and that index always equals col.
                switch (col)
                {
                    case 0:
                        q.Kategori = akatStr[0];
                        q.Question = "Spørgsmål: " + (row * 100).ToString();
                        q.Answer = "Svar: " + (row * 100).ToString();
                        q.Vaerdi = (row * 100).ToString();
                        break;
                    case 1:
                        q.Kategori = akatStr[1];
                        q.Question = "Spørgsmål: " + (row * 100).ToString();
                        q.Answer = "Svar: " + (row * 100).ToString();
                        q.Vaerdi = (row * 100).ToString();
                        break;
                    case 2:
                        q.Kategori = akatStr[2];
                        q.Question = "Spørgsmål: " + (row * 100).ToString();
                        q.Answer = "Svar: " + (row * 100).ToString();
                        q.Vaerdi = (row * 100).ToString();
                        break;
                    case 3:
                        q.Kategori = akatStr[3];
                        q.Question = "Spørgsmål: " + (row * 100).ToString();
                        q.Answer = "Svar: " + (row * 100).ToString();
                        q.Vaerdi = (row * 100).ToString();
                        break;
                    case 4:
                        q.Kategori = akatStr[4];
                        q.Question = "Spørgsmål: " + (row * 100).ToString();
                        q.Answer = "Svar: " + (row * 100).ToString();
                        q.Vaerdi = (row * 100).ToString();
                        break;
                    case 5:
                        q.Kategori = akatStr[5];
                        q.Question = "Spørgsmål: " + (row * 100).ToString();
                        q.Answer = "Svar: " + (row * 100).ToString();
                        q.Vaerdi = (row * 100).ToString();
                        break;
                }
                // Setting the Tag is what makes the cell clickable, and ShowHide depends on it.
                labels[6 + i].Tag = q;
                labels[6 + i].Visible = true;
            }
        }

        /// <summary>
        /// Applies a font node to a label: the first attribute, if any, is read as a 32-bit ARGB
        /// color. A null node leaves the label as it was.
        /// </summary>
        private void SetTypeFace(XmlNode anode,Label alabel)
        {
            Font f = null;
            if (anode != null)
            {
                if (anode.Attributes.Count > 0)
                {
                    // The number is packed ARGB, so -16777216 (0xFF000000) gives opaque black. A
                    // text that is not a number throws here, and callers run this outside the try
                    // in ShowFile, so the exception is not caught there.
                    alabel.ForeColor = Color.FromArgb(Convert.ToInt32(anode.Attributes[0].InnerText));
                }
                else
                {
                    alabel.ForeColor = System.Drawing.Color.Black;
                }
                // The text has to be in Font converter form, for example "Microsoft Sans Serif,
                // 14pt, style=Bold".
                f = (Font)tc.ConvertFromString(anode.InnerText);
                alabel.Font = f;
            }
        }

        /// <summary>
        /// Reads a board file, and a missing file gives the default board. A file that does not
        /// parse, or is not a board, shows a message and returns, keeping the earlier categories
        /// and questions.
        /// Settings the file leaves out keep whatever an earlier load set, since nothing here
        /// resets them.
        /// </summary>
        private void ShowFile(string aFilename)
        {
            if (File.Exists(aFilename))
            {
                XmlDocument va = new XmlDocument();
                // With no resolver, external DTDs and entities named in the file are not fetched
                // while it loads.
                va.XmlResolver = null;
                try
                {
                    // Unreadable or malformed XML throws inside this try and lands in the same
                    // catch as a failed structure check.
                    va.Load(aFilename);
                    // A board names Category1 to Category6 and holds a Question and an Answer in
                    // each of their Question1 to Question5; any other file is refused the same way.
                    for (int l = 1; l <= 6; l++)
                    {
                        for (int r = 1; r <= 5; r++)
                        {
                            // The path requires CategoryN to carry at least one attribute and
                            // QuestionR under it to have both Question and Answer children; for
                            // example, Category2 with Question3 holding both children passes for l
                            // = 2, r = 3.
                            if (va.DocumentElement.SelectSingleNode("Category" + l.ToString() + "[@*]/Question" + r.ToString() + "[Question and Answer]") == null)
                                throw new XmlException();
                        }
                    }
                }
                catch 
                {
                    // After this return nothing on the board has changed, but LoadData has already
                    // made every cell visible again.
                    MessageBox.Show("Filen er ikke en gyldig Jeopardy fil");
                    return;
                }
                // The root element's first attribute becomes the header text. Without one, the
                // header keeps its earlier text.
                if (va.DocumentElement.Attributes.Count > 0)
                {
                    labels[36].Text = va.DocumentElement.Attributes[0].InnerText;
                }
                // overskriftfont styles only the header label.
                SetTypeFace(va.DocumentElement.SelectSingleNode(@"Settings/Fonts/overskriftfont"), labels[36]);

                XmlNode anode = null;
                XmlNode q = null;
                XmlNode anode1 = null;
                XmlNode anode2 = null;
                anode = va.DocumentElement.SelectSingleNode(@"Settings/BackGround");
                if (anode != null)
                {
                    // The file name is kept even when the image is missing, but in that case the
                    // current background stays.
                    billedefil = anode.InnerText;
                    if (File.Exists(Application.StartupPath + @"/baggrunde/" + billedefil))
                    {
                        pictureBox1.Load(Application.StartupPath + @"/baggrunde/" + billedefil);
                    }
                }
                anode = va.DocumentElement.SelectSingleNode(@"Settings/SvarTid");
                if (anode != null)
                {
                    // This text has to be a whole number. A bad value throws here, outside the
                    // try, so the exception leaves ShowFile uncaught.
                    ursvartid = Convert.ToInt32(anode.InnerText);
                }
                // knapperfont is applied to the five bottom buttons at once. The fonts read after
                // it are only stored, and btn_Click passes them to the next question control.
                anode = va.DocumentElement.SelectSingleNode(@"Settings/Fonts/knapperfont");
                if (anode != null)
                {
                    //knapper
                    btnFont = (Font)tc.ConvertFromString(anode.InnerText);
                    if (anode.Attributes.Count > 0)
                    {
                        btnColor = Color.FromArgb(Convert.ToInt32(anode.Attributes[0].InnerText));
                    }
                    else
                    {
                        btnColor = System.Drawing.Color.Black;
                    }
                    afslutbtn.Font = btnFont;
                    afslutbtn.ForeColor = btnColor;
                    genstartbtn.Font = btnFont;
                    genstartbtn.ForeColor = btnColor;
                    indlaesbtn.Font = btnFont;
                    indlaesbtn.ForeColor = btnColor;
                    spillerebtn.Font = btnFont;
                    spillerebtn.ForeColor = btnColor;
                    pointbtn.Font = btnFont;
                    pointbtn.ForeColor = btnColor;
                }
                // katfont is for the category line inside a question control; the board's category
                // labels use kategorifont below.
                anode = va.DocumentElement.SelectSingleNode(@"Settings/Fonts/katfont");
                if (anode != null)
                {
                    //kat
                    katFont = (Font)tc.ConvertFromString(anode.InnerText);
                    if (anode.Attributes.Count > 0)
                    {
                        katColor = Color.FromArgb(Convert.ToInt32(anode.Attributes[0].InnerText));
                    }
                    else
                    {
                        katColor = System.Drawing.Color.Black;
                    }
                }

                anode = va.DocumentElement.SelectSingleNode(@"Settings/Fonts/spfont");
                if (anode != null)
                {
                    //spm
                    spFont = (Font)tc.ConvertFromString(anode.InnerText);
                    if (anode.Attributes.Count > 0)
                    {
                        spColor = Color.FromArgb(Convert.ToInt32(anode.Attributes[0].InnerText));
                    }
                    else
                    {
                        spColor = System.Drawing.Color.Black;
                    }
                }
                anode = va.DocumentElement.SelectSingleNode(@"Settings/Fonts/knapfont");
                if (anode != null)
                {
                    //knap
                    qknFont = (Font)tc.ConvertFromString(anode.InnerText);
                    if (anode.Attributes.Count > 0)
                    {
                        qknColor = Color.FromArgb(Convert.ToInt32(anode.Attributes[0].InnerText));
                    }
                    else
                    {
                        qknColor = System.Drawing.Color.Black;
                    }
                }
                // scorefont only takes effect when btn_Click sees a non-null scrFont.
                anode = va.DocumentElement.SelectSingleNode(@"Settings/Fonts/scorefont");
                if (anode != null)
                {
                    //score
                    scrFont = (Font)tc.ConvertFromString(anode.InnerText);
                    if (anode.Attributes.Count > 0)
                    {
                        scrColor = Color.FromArgb(Convert.ToInt32(anode.Attributes[0].InnerText));
                    }
                    else
                    {
                        scrColor = System.Drawing.Color.Black;
                    }
                }
                anode = va.DocumentElement.SelectSingleNode(@"Settings/Fonts/urfont");
                if (anode != null)
                {
                    //urfont
                    urFont = (Font)tc.ConvertFromString(anode.InnerText);
                    if (anode.Attributes.Count > 0)
                    {
                        urColor = Color.FromArgb(Convert.ToInt32(anode.Attributes[0].InnerText));
                    }
                    else
                    {
                        urColor = System.Drawing.Color.Black;
                    }
                }

                // Category1 to Category6 all exist and carry at least one attribute, as checked
                // above, and the first attribute is the category name.
                akatStr.Clear();
                for (int l = 1; l <= 6; l++)
                {
                    // Without a predicate this takes the first CategoryN element, whose first
                    // attribute is the category name.
                    anode = va.DocumentElement.SelectSingleNode(@"Category" + l.ToString());
                    akatStr.Add(anode.Attributes[0].InnerText);
                }
                for (int i = 0; i <= 5; i++)
                {
                    labels[i].Text = akatStr[i];
                    // The same kategorifont node is applied to each category label, so all six
                    // share one style.
                    SetTypeFace(va.DocumentElement.SelectSingleNode(@"Settings/Fonts/kategorifont"), labels[i]);
                }

                // Cell i reads CategoryN with N = i % 6 + 1 and QuestionR with R = i / 6 + 1, in
                // the same row-by-row order as ShowDefault.
                for (int i = 0; i < 30; i++)
                {
                    Questions q1 = new Questions();
                    int row = (i / 6) + 1;
                    int col = (i % 6);
                    
                    switch (col)
                    {
                        case 0:
                            q1.Kategori = akatStr[0];
                            q1.Vaerdi = (row * 100).ToString();
                            // For i = 13 this is Category2/Question3/Question, and the value
                            // becomes "300".
                            anode = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString()+"/Question");
                            q = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/QuestionPicture");
                            anode1 = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/Answer");
                            anode2 = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/AnswerPicture");
                            // Pictures are optional: a missing QuestionPicture or AnswerPicture
                            // leaves that property unset.
                            if (q != null) q1.QuestPict = q.InnerText;
                            if (anode2 != null) q1.AnswerPict = anode2.InnerText;
                            // The structure check above guarantees that Question and Answer exist,
                            // so InnerText is read without a null test.
                            q1.Question = anode.InnerText;
                            q1.Answer = anode1.InnerText;
                            break;
                        case 1:
                            q1.Kategori = akatStr[1];
                            q1.Vaerdi = (row * 100).ToString();
                            anode = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/Question");
                            q = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/QuestionPicture");
                            anode1 = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/Answer");
                            anode2 = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/AnswerPicture");
                            if (q != null) q1.QuestPict = q.InnerText;
                            if (anode2 != null) q1.AnswerPict = anode2.InnerText;
                            q1.Question = anode.InnerText;
                            q1.Answer = anode1.InnerText;
                            break;
                        case 2:
                            q1.Kategori = akatStr[2];
                            q1.Vaerdi = (row * 100).ToString();
                            anode = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/Question");
                            q = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/QuestionPicture");
                            anode1 = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/Answer");
                            anode2 = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/AnswerPicture");
                            if (q != null) q1.QuestPict = q.InnerText;
                            if (anode2 != null) q1.AnswerPict = anode2.InnerText;
                            q1.Question = anode.InnerText;
                            q1.Answer = anode1.InnerText;
                            break;
                        case 3:
                            q1.Kategori = akatStr[3];
                            q1.Vaerdi = (row * 100).ToString();
                            anode = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/Question");
                            q = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/QuestionPicture");
                            anode1 = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/Answer");
                            anode2 = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/AnswerPicture");
                            if (q != null) q1.QuestPict = q.InnerText;
                            if (anode2 != null) q1.AnswerPict = anode2.InnerText;
                            q1.Question = anode.InnerText;
                            q1.Answer = anode1.InnerText;
                            break;
                        case 4:
                            q1.Kategori = akatStr[4];
                            q1.Vaerdi = (row * 100).ToString();
                            anode = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/Question");
                            q = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/QuestionPicture");
                            anode1 = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/Answer");
                            anode2 = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/AnswerPicture");
                            if (q != null) q1.QuestPict = q.InnerText;
                            if (anode2 != null) q1.AnswerPict = anode2.InnerText;
                            q1.Question = anode.InnerText;
                            q1.Answer = anode1.InnerText;
                            break;
                        case 5:
                            q1.Kategori = akatStr[5];
                            q1.Vaerdi = (row * 100).ToString();
                            anode = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/Question");
                            anode1 = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/Answer");
                            q = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/QuestionPicture");
                            anode2 = va.DocumentElement.SelectSingleNode(@"Category" + ((i % 6) + 1).ToString() + "/Question" + row.ToString() + "/AnswerPicture");
                            if (q != null) q1.QuestPict = q.InnerText;
                            if (anode2 != null) q1.AnswerPict = anode2.InnerText;
                            q1.Question = anode.InnerText;
                            q1.Answer = anode1.InnerText;
                            break;
                    }
                    // Every new Questions object replaces the previous one in the Tag, so play
                    // state from the earlier board is not carried over.
                    labels[6 + i].Tag = q1;
                    labels[6 + i].Visible = true;
                    // vaerdifont styles every value cell, and with no node the cells keep their
                    // ShowTable style.
                    SetTypeFace(va.DocumentElement.SelectSingleNode(@"Settings/Fonts/vaerdifont"), labels[6 + i]);
                }
                // Each sound name is changed only when its node is present, and all of them are
                // read by SpilLyd from the lyde folder.
                anode = va.DocumentElement.SelectSingleNode(@"Settings/Lyde/opstart");
                if (anode != null)
                {
                    lydopstart = anode.InnerText;
                }
                anode = va.DocumentElement.SelectSingleNode(@"Settings/Lyde/rigtig");
                if (anode != null)
                {
                    lydrigtig = anode.InnerText;
                }
                anode = va.DocumentElement.SelectSingleNode(@"Settings/Lyde/forkert");
                if (anode != null)
                {
                    lydforkert = anode.InnerText;
                }
                anode = va.DocumentElement.SelectSingleNode(@"Settings/Lyde/tisek");
                if (anode != null)
                {
                    lydtisek = anode.InnerText;
                }
                anode = va.DocumentElement.SelectSingleNode(@"Settings/Lyde/timeout");
                if (anode != null)
                {
                    lydtimeout = anode.InnerText;
                }
            }
            else
            { 
                // default
                ShowDefault();
            }
        }
       
        /// <summary>
        /// Every load first closes any open question, as its back button does, and makes all
        /// questions visible again, so a reload brings back questions already played. An empty name
        /// gives the default board. The startup sound plays after the board is filled, using the
        /// name the latest file set.
        /// </summary>
        private void LoadData(string aFilename)
        {
            // load file
            if (vctrl != null && !vctrl.IsDisposed) vctrl_OnQuestDone();
            // ForceShow runs before the file is read, so a rejected file still brings back the
            // previous board with all its cells.
            ForceShow(true);
            if (aFilename.Length > 0)
            {
                ShowFile(aFilename);
            }
            else
            {
                ShowDefault();
            }
            // The sound is played after the board has been filled, so a file that sets opstart
            // plays its own startup sound.
            SpilLyd(lydopstart);
        }

        /// <summary>
        /// Runs when LoadAsync finishes and plays the player that raised the event. Play does not
        /// block the UI thread.
        /// </summary>
        void sp_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            SoundPlayer sp1 = (SoundPlayer)sender;
            sp1.Play();
        }

        /// <summary>
        /// Plays a sound file from the lyde folder beside the executable, if it exists.
        /// </summary>
        private void SpilLyd(string vlydfil)
        {
            // An empty name leaves only the folder path, and File.Exists is false for a folder, so
            // nothing plays.
            if (File.Exists(Application.StartupPath + @"/lyde/" + vlydfil))
            {
                System.Media.SoundPlayer sp = new System.Media.SoundPlayer();
                sp.SoundLocation = Application.StartupPath + @"/lyde/" + vlydfil;
                sp.LoadCompleted += new AsyncCompletedEventHandler(sp_LoadCompleted);
                // Loading happens in the background and playback starts in sp_LoadCompleted, so
                // this returns at once. Each call creates its own player.
                sp.LoadAsync();    
            }
        }

        /// <summary>
        /// Both layouts are recalculated from the new Width and Height on every resize.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            PositionLabel();
            PositionButtons();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// The dialog opens in the executable's folder. Both the Indlæs button and the menu entry
        /// come here.
        /// </summary>
        private void åbenJeopardyFilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = Application.StartupPath;
            // Cancelling leaves both the board and ffilename unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ffilename = openFileDialog1.FileName;
                LoadData(ffilename);
            }
        }

        private void afslutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads the same file from disk again, so edits made since the last load show up. An empty
        /// name gives the default board.
        /// </summary>
        private void genstartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadData(ffilename);
        }

        /// <summary>
        /// Opens the players window modeless, in setup mode. The Spillere button and the Spillere
        /// menu entry both come here as well.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            PointFrm apointf = new PointFrm();
            // LabelFont is cleared so that this window uses the control's own font; btn_Click sets
            // the score font again for the next question.
            adeltagere.ShowMode = DeltagereUC.ShowModeType.Setup;
            adeltagere.LydForkert = lydforkert;
            adeltagere.LydRigtig = lydrigtig;
            adeltagere.UpdatePoint();
            adeltagere.LabelFont = null;
            apointf.Deltagere = adeltagere;
            apointf.GameMode = false;
            apointf.Question = CurQuestion;
            // Show returns at once, so the next line reads apointf.Deltagere right away, before
            // the user has done anything in the window.
            apointf.Show();
            adeltagere = apointf.Deltagere;
        }

        /// <summary>
        /// Opens the same window in score mode, with GameMode true.
        /// </summary>
        private void pointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PointFrm apointf = new PointFrm();
            adeltagere.ShowMode = DeltagereUC.ShowModeType.Point;
            adeltagere.LydForkert = lydforkert;
            adeltagere.LydRigtig = lydrigtig;
            adeltagere.LabelFont = null;
            adeltagere.UpdatePoint();
            apointf.Deltagere = adeltagere;
            apointf.GameMode = true;
            apointf.Question = CurQuestion;
            apointf.Show();
            adeltagere = apointf.Deltagere;
        }
    }
}
