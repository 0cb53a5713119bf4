/*
 * Shows one contestant as a row with a name box, a score box and correct, wrong and delete
 * buttons. A correct or wrong click raises an event carrying an empty PointClass, which a handler
 * fills with the current question and a sound file name. If a question comes back, the control
 * plays the sound, adds or subtracts the question's value from the score, and appends a result
 * record to that player's XML file under Results. ShowMode decides which buttons show and whether
 * the name can be edited. OnPointUpdated fires after every correct or wrong click, even when no
 * question was supplied.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Jeopardy
{
    public partial class DeltagerUC : UserControl
    {
        /// <summary>
        /// Raised by the delete button with this control as the argument, so the owner can take the
        /// row away.
        /// </summary>
        public delegate void DeltagerDelete(DeltagerUC aComp);
        /// <summary>
        /// Carrier passed to OnRigtig and OnForkert handlers, which set Question and Lyd; the click
        /// handler reads them back after the event returns, and a null Question means nothing is
        /// scored.
        /// </summary>
        public class PointClass
        {
            private Questions fQuestion;
            private string fLyd = "";
            public PointClass() { }
            public Questions Question
            {
                get { return fQuestion; }
                set { fQuestion = value; }
            }
            public string Lyd
            {
                get { return fLyd; }
                set { fLyd = value; }
            }
        }
        public delegate void DeltagerPoint(PointClass aQuest);
        public delegate void PointUpdated();
        public event DeltagerDelete OnDeltagerDelete;
        public event DeltagerPoint OnRigtig;
        public event DeltagerPoint OnForkert;
        public event PointUpdated OnPointUpdated;

        public DeltagerUC()
        {
            InitializeComponent();
        }

        public string Navn
        {
            get { return navntb.Text; }
            set { navntb.Text = value; }
        }

        /// <summary>
        /// Empty score text reads as 0; text that is not a whole number makes Convert.ToInt32 throw
        /// a FormatException.
        /// </summary>
        public int Point
        {
            get
            {
                int lRes = 0;
                if (pointtb.Text.Length > 0)
                {
                    lRes = Convert.ToInt32(pointtb.Text);
                }
                return lRes;
            }
            set
            {
                pointtb.Text = value.ToString();
            }
        }
        private DeltagereUC.ShowModeType _showmode = DeltagereUC.ShowModeType.Setup;
        public DeltagereUC.ShowModeType ShowMode
        {
            get
            {
                return _showmode;
            }
            // Score and Point modes show the yes and no buttons and lock the name; Setup shows
            // only the delete button; any other mode hides all three and leaves the name editable.
            // Fonts are not reapplied here.
            set
            {
                _showmode = value;
                jabtn.Visible = ((_showmode == DeltagereUC.ShowModeType.Score) || (_showmode == DeltagereUC.ShowModeType.Point));
                nejbtn.Visible = ((_showmode == DeltagereUC.ShowModeType.Score) || (_showmode == DeltagereUC.ShowModeType.Point));
                delbtn.Visible = (_showmode == DeltagereUC.ShowModeType.Setup);
                navntb.ReadOnly = ((_showmode == DeltagereUC.ShowModeType.Score) || (_showmode == DeltagereUC.ShowModeType.Point));
            }
        }


        /// <summary>
        /// Score mode uses the stored font and colour; every other mode resets both labels to
        /// 8.25pt regular and black. Only the LabelFont and LabelFontColor setters call this, so a
        /// later ShowMode change keeps the old look until one of them is set again.
        /// </summary>
        private void UpdateFontAndColor()
        {
            if (ShowMode == DeltagereUC.ShowModeType.Score)
            {
                Navnlbl.Font = labelfont;
                pointlbl.Font = labelfont;
                Navnlbl.ForeColor = labelfontcolor;
                pointlbl.ForeColor = labelfontcolor;
            }
            else
            {
                Navnlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                pointlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                Navnlbl.ForeColor = Color.Black;
                pointlbl.ForeColor = Color.Black;
            }
        }
        private Font labelfont;
        public Font LabelFont
        {
            get
            {
                return labelfont;
            }
            set
            {
                labelfont = value;
                UpdateFontAndColor();
            }
        }
        private Color labelfontcolor = Color.Black;
        public Color LabelFontColor
        {
            get
            {
                return labelfontcolor;
            }
            set
            {
                labelfontcolor = value;
                UpdateFontAndColor();
            }
        }
        private void delbtn_Click(object sender, EventArgs e)
        {
            if (OnDeltagerDelete != null)
            {
                OnDeltagerDelete(this);
            }
        }

        /// <summary>
        /// Looks for the file in the lyde folder next to the executable and does nothing if it is
        /// missing; an empty name points at the folder itself, and File.Exists returns false for a
        /// folder, so no sound plays. Loading is asynchronous, and playback starts in the
        /// completion handler.
        /// </summary>
        internal static void SpilLyd(string vlydfil)
        {
            if (System.IO.File.Exists(Application.StartupPath + "/lyde/" + vlydfil))
            {
                System.Media.SoundPlayer sp = new System.Media.SoundPlayer();
                sp.SoundLocation = Application.StartupPath + "/lyde/" + vlydfil;
                sp.LoadCompleted += new AsyncCompletedEventHandler(sp_LoadCompleted);
                sp.LoadAsync();
            }
        }

        static void sp_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((System.Media.SoundPlayer)sender).Play();
        }

        /// <summary>
        /// For example, score "50" and question value "20" give 70. The result is written to file
        /// before the box is updated, so if writing throws, the shown score stays unchanged.
        /// </summary>
        private void jabtn_Click(object sender, EventArgs e)
        {
            PointClass pc = new PointClass();
            if (OnRigtig != null)
            {
                OnRigtig(pc);
            }
            Questions quest = pc.Question;
            if (quest != null)
            {
                SpilLyd(pc.Lyd);
                int lpoint = 0;
                if (pointtb.Text.Length > 0)
                {
                    lpoint = Convert.ToInt32(pointtb.Text);
                }
                lpoint = lpoint + Convert.ToInt32(quest.Vaerdi);
                SkrivScore(quest, true);
                pointtb.Text = lpoint.ToString();
            }
            if (OnPointUpdated != null)
            {
                OnPointUpdated();
            }
        }

        /// <summary>
        /// Subtracts the question value, so the score can go below zero: 10 with value "20" gives
        /// -10.
        /// </summary>
        private void nejbtn_Click(object sender, EventArgs e)
        {
            PointClass pc = new PointClass();
            if (OnForkert != null)
            {
                OnForkert(pc);
            }
            Questions quest = pc.Question;
            if (quest != null)
            {
                SpilLyd(pc.Lyd);
                int lpoint = 0;
                if (pointtb.Text.Length > 0)
                {
                    lpoint = Convert.ToInt32(pointtb.Text);
                }
                lpoint = lpoint - Convert.ToInt32(quest.Vaerdi);
                SkrivScore(quest, false);
                pointtb.Text = lpoint.ToString();
            }
            if (OnPointUpdated != null)
            {
                OnPointUpdated();
            }
        }
        /// <summary>
        /// Builds one file name per player per day: spaces in the name become underscores and
        /// slashes in the short date become dashes. Renaming the player starts a new file. Creates
        /// the Results folder on first use.
        /// </summary>
        private string MakeSpillerFilnavn()
        {
            if (!System.IO.Directory.Exists(Application.StartupPath + "\\Results"))
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Results");
            }
            return Application.StartupPath + "\\Results\\" + navntb.Text.Replace(' ', '_') + "_" + DateTime.Now.ToShortDateString().Replace('/', '-') + ".jsr";
        }
        /// <summary>
        /// A missing file resets fDoc to a new root holding only the player name; an existing file
        /// replaces whatever fDoc held with the saved contents. With the resolver set to null,
        /// external references are not resolved while loading.
        /// </summary>
        private void EnsureXMLDoc()
        {
            if (!System.IO.File.Exists(MakeSpillerFilnavn()))
            {
                fDoc.LoadXml("<SpillerResultater></SpillerResultater>");
                XmlElement xmlsn = fDoc.CreateElement("Spillernavn");
                xmlsn.InnerText = navntb.Text;
                fDoc.DocumentElement.AppendChild(xmlsn);
            }
            else
            {
                fDoc.XmlResolver = null;
                fDoc.Load(MakeSpillerFilnavn());
            }
        }

        /// <summary>
        /// Reused by this control and rebuilt or reloaded from disk on every SkrivScore call.
        /// </summary>
        XmlDocument fDoc = new XmlDocument();

        /// <summary>
        /// Adds one Resultat entry holding the date, category, value, question text and Yes or No,
        /// then saves the whole document back, so the file grows by one entry per answer.
        /// </summary>
        private void SkrivScore(Questions aquest, bool arigtig)
        {
            EnsureXMLDoc();
            XmlElement result = fDoc.CreateElement("Resultat");
            fDoc.DocumentElement.AppendChild(result);
            XmlElement xdate = fDoc.CreateElement("Date");
            xdate.InnerText = DateTime.Now.ToShortDateString();
            result.AppendChild(xdate);
            xdate = fDoc.CreateElement("Category");
            xdate.InnerText = aquest.Kategori;
            result.AppendChild(xdate);
            xdate = fDoc.CreateElement("CategoryValue");
            xdate.InnerText = aquest.Vaerdi;
            result.AppendChild(xdate);
            xdate = fDoc.CreateElement("Question");
            xdate.InnerText = aquest.Question;
            result.AppendChild(xdate);
            xdate = fDoc.CreateElement("Correct");
            if (arigtig)
            {
                xdate.InnerText = "Yes";
            }
            else
            {
                xdate.InnerText = "No";
            }
            result.AppendChild(xdate);
            fDoc.Save(MakeSpillerFilnavn());
        }

        private int _placering = 0;
        public int Placering
        {
            get
            {
                return _placering;
            }
            // In Score and Point modes the name label shows the rank, such as "Pos 3"; otherwise
            // it reverts to "Navn". A later ShowMode change does not refresh this text.
            set
            {
                _placering = value;
                if ((_showmode == DeltagereUC.ShowModeType.Score) || (_showmode == DeltagereUC.ShowModeType.Point))
                {
                    Navnlbl.Text = "Pos " + _placering.ToString();
                }
                else
                {
                    Navnlbl.Text = "Navn";
                }
            }
        }
    }
}
