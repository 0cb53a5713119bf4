using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jeopardy
{
    /// <summary>
    /// The list of players, one DeltagerUC row each. Form1 keeps one list for the whole game and
    /// hands it to PointFrm and to each QuestionCtrl.
    /// </summary>
    public class DeltagereUC : UserControl
    {
        /// <summary>
        /// Setup edits names and deletes players; Score (inside a question) and Point (the score
        /// window) answer right or wrong.
        /// </summary>
        public enum ShowModeType { Setup, Score, Point }

        private List<DeltagerUC> fDeltagere = new List<DeltagerUC>();
        /// <summary>
        /// The rows in the order they are shown.
        /// </summary>
        private List<DeltagerUC> fVisning = new List<DeltagerUC>();
        private ShowModeType fShowMode = ShowModeType.Setup;
        private string fLydRigtig = "";
        private string fLydForkert = "";
        private Questions fQuestion;
        private Font fLabelFont;
        private Color fLabelFontColor = Color.Black;

        public DeltagereUC()
        {
            AutoScroll = true;
            // Not the ambient colour: inside the transparent question screen the rows stay readable.
            BackColor = SystemColors.Control;
        }

        public int Antalspillere
        {
            get { return fDeltagere.Count; }
        }

        public ShowModeType ShowMode
        {
            get { return fShowMode; }
            set
            {
                fShowMode = value;
                foreach (DeltagerUC d in fDeltagere)
                {
                    d.ShowMode = value;
                }
            }
        }

        /// <summary>
        /// Sound file names in the lyde folder for a right and a wrong answer.
        /// </summary>
        public string LydRigtig
        {
            get { return fLydRigtig; }
            set { fLydRigtig = value; }
        }
        public string LydForkert
        {
            get { return fLydForkert; }
            set { fLydForkert = value; }
        }

        /// <summary>
        /// The question that right and wrong score. Null leaves every score as it is.
        /// </summary>
        public Questions Question
        {
            get { return fQuestion; }
            set { fQuestion = value; }
        }

        public Font LabelFont
        {
            get { return fLabelFont; }
            set
            {
                fLabelFont = value;
                foreach (DeltagerUC d in fDeltagere)
                {
                    d.LabelFont = value;
                }
            }
        }
        public Color LabelFontColor
        {
            get { return fLabelFontColor; }
            set
            {
                fLabelFontColor = value;
                foreach (DeltagerUC d in fDeltagere)
                {
                    d.LabelFontColor = value;
                }
            }
        }

        /// <summary>
        /// Adds a new empty player row, joined like the others.
        /// </summary>
        public DeltagerUC AddDeltager()
        {
            DeltagerUC d = new DeltagerUC();
            d.ShowMode = fShowMode;
            d.LabelFont = fLabelFont;
            d.LabelFontColor = fLabelFontColor;
            d.OnRigtig += new DeltagerUC.DeltagerPoint(Deltager_OnRigtig);
            d.OnForkert += new DeltagerUC.DeltagerPoint(Deltager_OnForkert);
            d.OnPointUpdated += new DeltagerUC.PointUpdated(UpdatePoint);
            d.OnDeltagerDelete += new DeltagerUC.DeltagerDelete(Deltager_OnDeltagerDelete);
            fDeltagere.Add(d);
            Controls.Add(d);
            UpdatePoint();
            return d;
        }

        private void Deltager_OnRigtig(DeltagerUC.PointClass aQuest)
        {
            aQuest.Question = fQuestion;
            aQuest.Lyd = fLydRigtig;
        }

        private void Deltager_OnForkert(DeltagerUC.PointClass aQuest)
        {
            aQuest.Question = fQuestion;
            aQuest.Lyd = fLydForkert;
        }

        private void Deltager_OnDeltagerDelete(DeltagerUC aComp)
        {
            fDeltagere.Remove(aComp);
            Controls.Remove(aComp);
            aComp.Dispose();
            UpdatePoint();
        }

        /// <summary>
        /// Gives each row its position, 1 + the number of players with more points, so equal
        /// scores share a position. Score and Point mode show the rows in that order, Setup in the
        /// order the players were added.
        /// </summary>
        public void UpdatePoint()
        {
            fVisning = fDeltagere;
            if (fShowMode != ShowModeType.Setup)
            {
                fVisning = fDeltagere.OrderByDescending(d => d.Point).ToList();
            }
            foreach (DeltagerUC d in fDeltagere)
            {
                d.Placering = 1 + fDeltagere.Count(o => o.Point > d.Point);
            }
            PerformLayout();
        }

        /// <summary>
        /// Stacks the rows in the order shown.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            for (int i = 0; i < fVisning.Count; i++)
            {
                fVisning[i].Location = new Point(AutoScrollPosition.X, AutoScrollPosition.Y + i * fVisning[i].Height);
            }
        }
    }
}
