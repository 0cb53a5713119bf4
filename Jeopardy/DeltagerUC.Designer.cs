using System;
using System.Windows.Forms;

namespace Jeopardy
{
    partial class DeltagerUC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeltagerUC));
            this.navntb = new System.Windows.Forms.TextBox();
            this.Navnlbl = new System.Windows.Forms.Label();
            this.pointlbl = new System.Windows.Forms.Label();
            this.pointtb = new System.Windows.Forms.TextBox();
            this.jabtn = new System.Windows.Forms.Button();
            this.nejbtn = new System.Windows.Forms.Button();
            this.delbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // navntb
            // 
            this.navntb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.navntb.Location = new System.Drawing.Point(52, 3);
            this.navntb.Name = "navntb";
            this.navntb.Size = new System.Drawing.Size(180, 20);
            this.navntb.TabIndex = 3;
            // 
            // Navnlbl
            // 
            this.Navnlbl.AutoSize = true;
            this.Navnlbl.Location = new System.Drawing.Point(12, 6);
            this.Navnlbl.Name = "Navnlbl";
            this.Navnlbl.Size = new System.Drawing.Size(33, 13);
            this.Navnlbl.TabIndex = 2;
            this.Navnlbl.Text = "Navn";
            // 
            // pointlbl
            // 
            this.pointlbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.pointlbl.AutoSize = true;
            this.pointlbl.Location = new System.Drawing.Point(235, 6);
            this.pointlbl.Name = "pointlbl";
            this.pointlbl.Size = new System.Drawing.Size(31, 13);
            this.pointlbl.TabIndex = 4;
            this.pointlbl.Text = "Point";
            // 
            // pointtb
            // 
            this.pointtb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.pointtb.Location = new System.Drawing.Point(275, 3);
            this.pointtb.Name = "pointtb";
            this.pointtb.Size = new System.Drawing.Size(71, 20);
            this.pointtb.TabIndex = 5;
            // 
            // jabtn
            // 
            this.jabtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.jabtn.Image = ((System.Drawing.Image)(resources.GetObject("jabtn.Image")));
            this.jabtn.Location = new System.Drawing.Point(355, 2);
            this.jabtn.Name = "jabtn";
            this.jabtn.Size = new System.Drawing.Size(29, 22);
            this.jabtn.TabIndex = 6;
            this.jabtn.UseVisualStyleBackColor = true;
            this.jabtn.Click += new System.EventHandler(this.jabtn_Click);
            // 
            // nejbtn
            // 
            this.nejbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.nejbtn.Image = ((System.Drawing.Image)(resources.GetObject("nejbtn.Image")));
            this.nejbtn.Location = new System.Drawing.Point(386, 2);
            this.nejbtn.Name = "nejbtn";
            this.nejbtn.Size = new System.Drawing.Size(29, 22);
            this.nejbtn.TabIndex = 7;
            this.nejbtn.UseVisualStyleBackColor = true;
            this.nejbtn.Click += new System.EventHandler(this.nejbtn_Click);
            // 
            // delbtn
            // 
            this.delbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.delbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delbtn.Image = ((System.Drawing.Image)(resources.GetObject("delbtn.Image")));
            this.delbtn.Location = new System.Drawing.Point(396, 4);
            this.delbtn.Name = "delbtn";
            this.delbtn.Size = new System.Drawing.Size(17, 17);
            this.delbtn.TabIndex = 8;
            this.delbtn.UseVisualStyleBackColor = true;
            this.delbtn.Click += new System.EventHandler(this.delbtn_Click);
            // 
            // DeltagerUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.delbtn);
            this.Controls.Add(this.nejbtn);
            this.Controls.Add(this.jabtn);
            this.Controls.Add(this.pointtb);
            this.Controls.Add(this.pointlbl);
            this.Controls.Add(this.navntb);
            this.Controls.Add(this.Navnlbl);
            this.Name = "DeltagerUC";
            this.Size = new System.Drawing.Size(416, 27);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextBox navntb;
        private Label Navnlbl;
        private Label pointlbl;
        private TextBox pointtb;
        private Button jabtn;
        private Button nejbtn;
        private Button delbtn;
    }
}
