using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jeopardy
{
    /// <summary>
    /// The window for the player list: player setup (GameMode false) or the score window
    /// (GameMode true). The list itself belongs to Form1 and only borrows this window.
    /// </summary>
    public class PointFrm : Form
    {
        private DeltagereUC fDeltagere;
        private bool fGameMode = false;
        private Button tilfoejbtn;

        public PointFrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tilfoejbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tilfoejbtn
            // 
            this.tilfoejbtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tilfoejbtn.Name = "tilfoejbtn";
            this.tilfoejbtn.Size = new System.Drawing.Size(500, 25);
            this.tilfoejbtn.Text = "Tilføj spiller";
            this.tilfoejbtn.Click += new System.EventHandler(this.tilfoejbtn_Click);
            // 
            // PointFrm
            // 
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.tilfoejbtn);
            this.Name = "PointFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Spillere";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PointFrm_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The player list shown, filling the window.
        /// </summary>
        public DeltagereUC Deltagere
        {
            get { return fDeltagere; }
            set
            {
                fDeltagere = value;
                fDeltagere.Dock = DockStyle.Fill;
                Controls.Add(fDeltagere);
                fDeltagere.BringToFront();
            }
        }

        /// <summary>
        /// The score window has no button to add a player.
        /// </summary>
        public bool GameMode
        {
            get { return fGameMode; }
            set
            {
                fGameMode = value;
                tilfoejbtn.Visible = !value;
                Text = value ? "Score" : "Spillere";
            }
        }

        /// <summary>
        /// The question that right and wrong score in the score window.
        /// </summary>
        public Questions Question
        {
            get { return fDeltagere.Question; }
            set { fDeltagere.Question = value; }
        }

        private void tilfoejbtn_Click(object sender, EventArgs e)
        {
            fDeltagere.AddDeltager();
        }

        /// <summary>
        /// The list is taken out before the window is disposed, so it lives on in Form1.
        /// </summary>
        private void PointFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Controls.Remove(fDeltagere);
        }
    }
}
