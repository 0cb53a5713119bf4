/*
 * Provides an editor panel for one quiz category: a title box and five rows, tied to the values
 * 100 to 500, each with a question, an answer and two picture-file names. The Hent button reads
 * these from an XML category file, and the Gem button writes them back. The small picture buttons
 * choose an image, copy it into a billeder folder beside the program and store only its file name.
 * Every text box reports edits to one shared handler that raises the Modified flag. The public
 * string properties let other code read or fill the boxes directly.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace JeopardyQuest
{
  public class QuestUC : UserControl
  {
    private IContainer components;
    private Panel panel1;
    private TextBox Kat;
    private Label label1;
    private Panel panel2;
    private GroupBox groupBox1;
    private TextBox sp5;
    private TextBox sp1;
    private GroupBox groupBox5;
    private TextBox sv5;
    private TextBox sp2;
    private GroupBox groupBox4;
    private TextBox sv1;
    private TextBox sp3;
    private GroupBox groupBox3;
    private TextBox sv2;
    private TextBox sp4;
    private GroupBox groupBox2;
    private TextBox sv3;
    private TextBox sv4;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label8;
    private Label label7;
    private Label label6;
    private Label label2;
    private TextBox spb1;
    private Button button1;
    private Button button2;
    private SaveFileDialog saveFileDialog1;
    private OpenFileDialog openFileDialog1;
    private Button button3;
    private OpenFileDialog openFileDialog2;
    private Button button4;
    private TextBox svb1;
    private Button button5;
    private TextBox svb2;
    private Button button6;
    private TextBox spb2;
    private Button button7;
    private TextBox svb3;
    private Button button8;
    private TextBox spb3;
    private Button button9;
    private TextBox svb4;
    private Button button10;
    private TextBox spb4;
    private Button button11;
    private TextBox svb5;
    private Button button12;
    private TextBox spb5;
    /// <summary>
    /// Backs Modified. sp1_TextChanged sets it true on any edit, and only the Modified setter
    /// clears it, so neither loading nor saving resets it.
    /// </summary>
    private bool _modified;

    public bool Modified
    {
      get
      {
        return this._modified;
      }
      set
      {
        this._modified = value;
      }
    }

    /// <summary>
    /// The category title. Saving writes it as the DisplayName attribute, and loading reads it back
    /// from the root's first attribute.
    /// </summary>
    public string Kategori
    {
      get
      {
        return this.Kat.Text;
      }
      set
      {
        this.Kat.Text = value;
      }
    }

    /// <summary>
    /// Q1 to Q5 map to the question boxes sp1 to sp5 in rows 100 to 500; A1 to A5 below map to the
    /// answer boxes sv1 to sv5 in the same rows.
    /// </summary>
    public string Q1
    {
      get
      {
        return this.sp1.Text;
      }
      set
      {
        this.sp1.Text = value;
      }
    }

    public string Q2
    {
      get
      {
        return this.sp2.Text;
      }
      set
      {
        this.sp2.Text = value;
      }
    }

    public string Q3
    {
      get
      {
        return this.sp3.Text;
      }
      set
      {
        this.sp3.Text = value;
      }
    }

    public string Q4
    {
      get
      {
        return this.sp4.Text;
      }
      set
      {
        this.sp4.Text = value;
      }
    }

    public string Q5
    {
      get
      {
        return this.sp5.Text;
      }
      set
      {
        this.sp5.Text = value;
      }
    }

    public string A1
    {
      get
      {
        return this.sv1.Text;
      }
      set
      {
        this.sv1.Text = value;
      }
    }

    public string A2
    {
      get
      {
        return this.sv2.Text;
      }
      set
      {
        this.sv2.Text = value;
      }
    }

    public string A3
    {
      get
      {
        return this.sv3.Text;
      }
      set
      {
        this.sv3.Text = value;
      }
    }

    public string A4
    {
      get
      {
        return this.sv4.Text;
      }
      set
      {
        this.sv4.Text = value;
      }
    }

    public string A5
    {
      get
      {
        return this.sv5.Text;
      }
      set
      {
        this.sv5.Text = value;
      }
    }

    /// <summary>
    /// Qb1 to Qb5 and Ab1 to Ab5 hold the question and answer picture names of each row, as bare
    /// file names in the form button3_Click writes them.
    /// </summary>
    public string Qb1
    {
      get
      {
        return this.spb1.Text;
      }
      set
      {
        this.spb1.Text = value;
      }
    }

    public string Qb2
    {
      get
      {
        return this.spb2.Text;
      }
      set
      {
        this.spb2.Text = value;
      }
    }

    public string Qb3
    {
      get
      {
        return this.spb3.Text;
      }
      set
      {
        this.spb3.Text = value;
      }
    }

    public string Qb4
    {
      get
      {
        return this.spb4.Text;
      }
      set
      {
        this.spb4.Text = value;
      }
    }

    public string Qb5
    {
      get
      {
        return this.spb5.Text;
      }
      set
      {
        this.spb5.Text = value;
      }
    }

    public string Ab1
    {
      get
      {
        return this.svb1.Text;
      }
      set
      {
        this.svb1.Text = value;
      }
    }

    public string Ab2
    {
      get
      {
        return this.svb2.Text;
      }
      set
      {
        this.svb2.Text = value;
      }
    }

    public string Ab3
    {
      get
      {
        return this.svb3.Text;
      }
      set
      {
        this.svb3.Text = value;
      }
    }

    public string Ab4
    {
      get
      {
        return this.svb4.Text;
      }
      set
      {
        this.svb4.Text = value;
      }
    }

    public string Ab5
    {
      get
      {
        return this.svb5.Text;
      }
      set
      {
        this.svb5.Text = value;
      }
    }

    public QuestUC()
    {
      this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a fixed top strip with the title and the Hent and Gem buttons, and a scrolling area
    /// below with five 105-pixel-high group boxes stacked from y 30 to 450. Each row places the
    /// question at x 66 and the answer at x 329, with a picture-name box and a browse button under
    /// each. The browse buttons' Tag values 1 to 10 are what GetAssTB reads, so changing a Tag here
    /// retargets that button.
    /// </summary>
    private void InitializeComponent()
    {
      this.panel1 = new Panel();
      this.button2 = new Button();
      this.button1 = new Button();
      this.Kat = new TextBox();
      this.label1 = new Label();
      this.panel2 = new Panel();
      this.groupBox5 = new GroupBox();
      this.button11 = new Button();
      this.svb5 = new TextBox();
      this.button12 = new Button();
      this.spb5 = new TextBox();
      this.label8 = new Label();
      this.sv5 = new TextBox();
      this.sp5 = new TextBox();
      this.groupBox4 = new GroupBox();
      this.button9 = new Button();
      this.svb4 = new TextBox();
      this.button10 = new Button();
      this.spb4 = new TextBox();
      this.label7 = new Label();
      this.sv4 = new TextBox();
      this.sp4 = new TextBox();
      this.groupBox3 = new GroupBox();
      this.button7 = new Button();
      this.svb3 = new TextBox();
      this.button8 = new Button();
      this.spb3 = new TextBox();
      this.label6 = new Label();
      this.sv3 = new TextBox();
      this.sp3 = new TextBox();
      this.groupBox2 = new GroupBox();
      this.button5 = new Button();
      this.svb2 = new TextBox();
      this.button6 = new Button();
      this.spb2 = new TextBox();
      this.label5 = new Label();
      this.sv2 = new TextBox();
      this.sp2 = new TextBox();
      this.groupBox1 = new GroupBox();
      this.button4 = new Button();
      this.svb1 = new TextBox();
      this.button3 = new Button();
      this.spb1 = new TextBox();
      this.label2 = new Label();
      this.sv1 = new TextBox();
      this.sp1 = new TextBox();
      this.label4 = new Label();
      this.label3 = new Label();
      this.saveFileDialog1 = new SaveFileDialog();
      this.openFileDialog1 = new OpenFileDialog();
      this.openFileDialog2 = new OpenFileDialog();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.groupBox4.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      this.panel1.Controls.Add(this.button2);
      this.panel1.Controls.Add(this.button1);
      this.panel1.Controls.Add(this.Kat);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Dock = DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(627, 37);
      this.panel1.TabIndex = 0;
      this.button2.Location = new System.Drawing.Point(513, 5);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(75, 23);
      this.button2.TabIndex = 3;
      this.button2.Text = "&Gem";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new EventHandler(this.button2_Click);
      this.button1.Location = new System.Drawing.Point(434, 5);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(75, 23);
      this.button1.TabIndex = 2;
      this.button1.Text = "&Hent";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new EventHandler(this.button1_Click);
      this.Kat.Location = new System.Drawing.Point(143, 7);
      this.Kat.Name = "Kat";
      this.Kat.Size = new System.Drawing.Size(231, 20);
      this.Kat.TabIndex = 0;
      this.Kat.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(23, 10);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(98, 13);
      this.label1.TabIndex = 1;
      this.label1.Text = "Kategori overskrift :";
      this.panel2.AutoScroll = true;
      this.panel2.Controls.Add(this.groupBox5);
      this.panel2.Controls.Add(this.groupBox4);
      this.panel2.Controls.Add(this.groupBox3);
      this.panel2.Controls.Add(this.groupBox2);
      this.panel2.Controls.Add(this.groupBox1);
      this.panel2.Controls.Add(this.label4);
      this.panel2.Controls.Add(this.label3);
      this.panel2.Dock = DockStyle.Fill;
      this.panel2.Location = new System.Drawing.Point(0, 37);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(627, 565);
      this.panel2.TabIndex = 1;
      this.groupBox5.Controls.Add(this.button11);
      this.groupBox5.Controls.Add(this.svb5);
      this.groupBox5.Controls.Add(this.button12);
      this.groupBox5.Controls.Add(this.spb5);
      this.groupBox5.Controls.Add(this.label8);
      this.groupBox5.Controls.Add(this.sv5);
      this.groupBox5.Controls.Add(this.sp5);
      this.groupBox5.Location = new System.Drawing.Point(17, 450);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(580, 105);
      this.groupBox5.TabIndex = 4;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "Værdi 500";
      this.sv5.Location = new System.Drawing.Point(329, 15);
      this.sv5.Multiline = true;
      this.sv5.Name = "sv5";
      this.sv5.Size = new System.Drawing.Size(234, 59);
      this.sv5.TabIndex = 1;
      this.sv5.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.sp5.Location = new System.Drawing.Point(66, 15);
      this.sp5.Multiline = true;
      this.sp5.Name = "sp5";
      this.sp5.Size = new System.Drawing.Size(234, 59);
      this.sp5.TabIndex = 0;
      this.sp5.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.groupBox4.Controls.Add(this.button9);
      this.groupBox4.Controls.Add(this.svb4);
      this.groupBox4.Controls.Add(this.button10);
      this.groupBox4.Controls.Add(this.spb4);
      this.groupBox4.Controls.Add(this.label7);
      this.groupBox4.Controls.Add(this.sv4);
      this.groupBox4.Controls.Add(this.sp4);
      this.groupBox4.Location = new System.Drawing.Point(17, 345);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(580, 105);
      this.groupBox4.TabIndex = 3;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Værdi 400";
      this.sv4.Location = new System.Drawing.Point(329, 15);
      this.sv4.Multiline = true;
      this.sv4.Name = "sv4";
      this.sv4.Size = new System.Drawing.Size(234, 59);
      this.sv4.TabIndex = 1;
      this.sv4.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.sp4.Location = new System.Drawing.Point(66, 15);
      this.sp4.Multiline = true;
      this.sp4.Name = "sp4";
      this.sp4.Size = new System.Drawing.Size(234, 59);
      this.sp4.TabIndex = 0;
      this.sp4.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.groupBox3.Controls.Add(this.button7);
      this.groupBox3.Controls.Add(this.svb3);
      this.groupBox3.Controls.Add(this.button8);
      this.groupBox3.Controls.Add(this.spb3);
      this.groupBox3.Controls.Add(this.label6);
      this.groupBox3.Controls.Add(this.sv3);
      this.groupBox3.Controls.Add(this.sp3);
      this.groupBox3.Location = new System.Drawing.Point(17, 240);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(580, 105);
      this.groupBox3.TabIndex = 2;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Værdi 300";
      this.sv3.Location = new System.Drawing.Point(329, 15);
      this.sv3.Multiline = true;
      this.sv3.Name = "sv3";
      this.sv3.Size = new System.Drawing.Size(234, 59);
      this.sv3.TabIndex = 1;
      this.sv3.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.sp3.Location = new System.Drawing.Point(66, 15);
      this.sp3.Multiline = true;
      this.sp3.Name = "sp3";
      this.sp3.Size = new System.Drawing.Size(234, 59);
      this.sp3.TabIndex = 0;
      this.sp3.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.groupBox2.Controls.Add(this.button5);
      this.groupBox2.Controls.Add(this.svb2);
      this.groupBox2.Controls.Add(this.button6);
      this.groupBox2.Controls.Add(this.spb2);
      this.groupBox2.Controls.Add(this.label5);
      this.groupBox2.Controls.Add(this.sv2);
      this.groupBox2.Controls.Add(this.sp2);
      this.groupBox2.Location = new System.Drawing.Point(17, 135);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(580, 105);
      this.groupBox2.TabIndex = 1;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Værdi 200";
      this.sv2.Location = new System.Drawing.Point(329, 15);
      this.sv2.Multiline = true;
      this.sv2.Name = "sv2";
      this.sv2.Size = new System.Drawing.Size(234, 59);
      this.sv2.TabIndex = 1;
      this.sv2.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.sp2.Location = new System.Drawing.Point(66, 15);
      this.sp2.Multiline = true;
      this.sp2.Name = "sp2";
      this.sp2.Size = new System.Drawing.Size(234, 59);
      this.sp2.TabIndex = 0;
      this.sp2.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.groupBox1.Controls.Add(this.button4);
      this.groupBox1.Controls.Add(this.svb1);
      this.groupBox1.Controls.Add(this.button3);
      this.groupBox1.Controls.Add(this.spb1);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.sv1);
      this.groupBox1.Controls.Add(this.sp1);
      this.groupBox1.Location = new System.Drawing.Point(17, 30);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(580, 105);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Værdi 100";
      this.button3.FlatStyle = FlatStyle.Flat;
      this.button3.Location = new System.Drawing.Point(274, 77);
      this.button3.Name = "button3";
      this.button3.Size = new System.Drawing.Size(26, 21);
      this.button3.TabIndex = 21;
      this.button3.Tag = "1";
      this.button3.Text = "...";
      this.button3.UseVisualStyleBackColor = true;
      this.button3.Click += new EventHandler(this.button3_Click);
      this.spb1.Location = new System.Drawing.Point(66, 78);
      this.spb1.Name = "spb1";
      this.spb1.Size = new System.Drawing.Size(205, 20);
      this.spb1.TabIndex = 3;
      this.spb1.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(9, 81);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(38, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "Billede";
      this.sv1.Location = new System.Drawing.Point(329, 15);
      this.sv1.Multiline = true;
      this.sv1.Name = "sv1";
      this.sv1.Size = new System.Drawing.Size(234, 59);
      this.sv1.TabIndex = 1;
      this.sv1.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.sp1.Location = new System.Drawing.Point(66, 15);
      this.sp1.Multiline = true;
      this.sp1.Name = "sp1";
      this.sp1.Size = new System.Drawing.Size(234, 59);
      this.sp1.TabIndex = 0;
      this.sp1.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(448, 15);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(29, 13);
      this.label4.TabIndex = 4;
      this.label4.Text = "Svar";
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(167, 15);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(56, 13);
      this.label3.TabIndex = 3;
      this.label3.Text = "Spørgsmål";
      this.saveFileDialog1.Filter = "Kategori filer|*.jpk|Alle filer|*.*";
      this.saveFileDialog1.Title = "Gem kategori fil...";
      this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
      this.openFileDialog1.Filter = "Kategori filer|*.jpk|Alle filer|*.*";
      this.openFileDialog1.Title = "Hent kategori fil...";
      this.openFileDialog2.Filter = "Billedfiler (*.gif;*.jpg;*.jpeg;*.bmp;*.wmf;*.png)|*.gif;*.jpg;*.jpeg;*.bmp;*.wmf;*.png|Alle filer|*.*";
      this.openFileDialog2.Title = "Vælg billede...";
      this.button4.FlatStyle = FlatStyle.Flat;
      this.button4.Location = new System.Drawing.Point(537, 77);
      this.button4.Name = "button4";
      this.button4.Size = new System.Drawing.Size(26, 21);
      this.button4.TabIndex = 23;
      this.button4.Tag = "2";
      this.button4.Text = "...";
      this.button4.UseVisualStyleBackColor = true;
      this.button4.Click += new EventHandler(this.button3_Click);
      this.svb1.Location = new System.Drawing.Point(329, 78);
      this.svb1.Name = "svb1";
      this.svb1.Size = new System.Drawing.Size(205, 20);
      this.svb1.TabIndex = 22;
      this.svb1.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.button5.FlatStyle = FlatStyle.Flat;
      this.button5.Location = new System.Drawing.Point(537, 77);
      this.button5.Name = "button5";
      this.button5.Size = new System.Drawing.Size(26, 21);
      this.button5.TabIndex = 28;
      this.button5.Tag = "4";
      this.button5.Text = "...";
      this.button5.UseVisualStyleBackColor = true;
      this.button5.Click += new EventHandler(this.button3_Click);
      this.svb2.Location = new System.Drawing.Point(329, 78);
      this.svb2.Name = "svb2";
      this.svb2.Size = new System.Drawing.Size(205, 20);
      this.svb2.TabIndex = 27;
      this.svb2.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.button6.FlatStyle = FlatStyle.Flat;
      this.button6.Location = new System.Drawing.Point(274, 77);
      this.button6.Name = "button6";
      this.button6.Size = new System.Drawing.Size(26, 21);
      this.button6.TabIndex = 26;
      this.button6.Tag = "3";
      this.button6.Text = "...";
      this.button6.UseVisualStyleBackColor = true;
      this.button6.Click += new EventHandler(this.button3_Click);
      this.spb2.Location = new System.Drawing.Point(66, 78);
      this.spb2.Name = "spb2";
      this.spb2.Size = new System.Drawing.Size(205, 20);
      this.spb2.TabIndex = 25;
      this.spb2.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(9, 81);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(38, 13);
      this.label5.TabIndex = 24;
      this.label5.Text = "Billede";
      this.button7.FlatStyle = FlatStyle.Flat;
      this.button7.Location = new System.Drawing.Point(537, 77);
      this.button7.Name = "button7";
      this.button7.Size = new System.Drawing.Size(26, 21);
      this.button7.TabIndex = 28;
      this.button7.Tag = "6";
      this.button7.Text = "...";
      this.button7.UseVisualStyleBackColor = true;
      this.button7.Click += new EventHandler(this.button3_Click);
      this.svb3.Location = new System.Drawing.Point(329, 78);
      this.svb3.Name = "svb3";
      this.svb3.Size = new System.Drawing.Size(205, 20);
      this.svb3.TabIndex = 27;
      this.svb3.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.button8.FlatStyle = FlatStyle.Flat;
      this.button8.Location = new System.Drawing.Point(274, 77);
      this.button8.Name = "button8";
      this.button8.Size = new System.Drawing.Size(26, 21);
      this.button8.TabIndex = 26;
      this.button8.Tag = "5";
      this.button8.Text = "...";
      this.button8.UseVisualStyleBackColor = true;
      this.button8.Click += new EventHandler(this.button3_Click);
      this.spb3.Location = new System.Drawing.Point(66, 78);
      this.spb3.Name = "spb3";
      this.spb3.Size = new System.Drawing.Size(205, 20);
      this.spb3.TabIndex = 25;
      this.spb3.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(9, 81);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(38, 13);
      this.label6.TabIndex = 24;
      this.label6.Text = "Billede";
      this.button9.FlatStyle = FlatStyle.Flat;
      this.button9.Location = new System.Drawing.Point(537, 78);
      this.button9.Name = "button9";
      this.button9.Size = new System.Drawing.Size(26, 21);
      this.button9.TabIndex = 28;
      this.button9.Tag = "8";
      this.button9.Text = "...";
      this.button9.UseVisualStyleBackColor = true;
      this.button9.Click += new EventHandler(this.button3_Click);
      this.svb4.Location = new System.Drawing.Point(329, 79);
      this.svb4.Name = "svb4";
      this.svb4.Size = new System.Drawing.Size(205, 20);
      this.svb4.TabIndex = 27;
      this.svb4.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.button10.FlatStyle = FlatStyle.Flat;
      this.button10.Location = new System.Drawing.Point(274, 78);
      this.button10.Name = "button10";
      this.button10.Size = new System.Drawing.Size(26, 21);
      this.button10.TabIndex = 26;
      this.button10.Tag = "7";
      this.button10.Text = "...";
      this.button10.UseVisualStyleBackColor = true;
      this.button10.Click += new EventHandler(this.button3_Click);
      this.spb4.Location = new System.Drawing.Point(66, 79);
      this.spb4.Name = "spb4";
      this.spb4.Size = new System.Drawing.Size(205, 20);
      this.spb4.TabIndex = 25;
      this.spb4.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(9, 82);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(38, 13);
      this.label7.TabIndex = 24;
      this.label7.Text = "Billede";
      this.button11.FlatStyle = FlatStyle.Flat;
      this.button11.Location = new System.Drawing.Point(537, 78);
      this.button11.Name = "button11";
      this.button11.Size = new System.Drawing.Size(26, 21);
      this.button11.TabIndex = 28;
      this.button11.Tag = "10";
      this.button11.Text = "...";
      this.button11.UseVisualStyleBackColor = true;
      this.button11.Click += new EventHandler(this.button3_Click);
      this.svb5.Location = new System.Drawing.Point(329, 79);
      this.svb5.Name = "svb5";
      this.svb5.Size = new System.Drawing.Size(205, 20);
      this.svb5.TabIndex = 27;
      this.svb5.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.button12.FlatStyle = FlatStyle.Flat;
      this.button12.Location = new System.Drawing.Point(274, 78);
      this.button12.Name = "button12";
      this.button12.Size = new System.Drawing.Size(26, 21);
      this.button12.TabIndex = 26;
      this.button12.Tag = "9";
      this.button12.Text = "...";
      this.button12.UseVisualStyleBackColor = true;
      this.button12.Click += new EventHandler(this.button3_Click);
      this.spb5.Location = new System.Drawing.Point(66, 79);
      this.spb5.Name = "spb5";
      this.spb5.Size = new System.Drawing.Size(205, 20);
      this.spb5.TabIndex = 25;
      this.spb5.TextChanged += new EventHandler(this.sp1_TextChanged);
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(9, 82);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(38, 13);
      this.label8.TabIndex = 24;
      this.label8.Text = "Billede";
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.AutoScroll = true;
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panel1);
      this.Name = "QuestUC";
      this.Size = new System.Drawing.Size(627, 602);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Shared TextChanged handler for the title and all twenty row boxes, despite its name. It only
    /// raises the flag.
    /// </summary>
    private void sp1_TextChanged(object sender, EventArgs e)
    {
      this._modified = true;
    }

    /// <summary>
    /// Loads a category file into the boxes. Setting the boxes raises TextChanged wherever the text
    /// actually changes, so a load that alters anything leaves Modified true. Any other file is
    /// refused with a message before a box changes.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
      // Starts in the program folder. A cancelled dialog or a file that no longer exists leaves
      // the boxes untouched.
      this.openFileDialog1.InitialDirectory = Application.StartupPath;
      if (this.openFileDialog1.ShowDialog() != DialogResult.OK || !File.Exists(this.openFileDialog1.FileName))
        return;
      XmlDocument xmlDocument = new XmlDocument();
      try
      {
        xmlDocument.Load(this.openFileDialog1.FileName);
        // Validation pass: Question1 to Question5 must each have an element holding both a
        // Question and an Answer child. A missing one is turned into an XmlException so that it
        // shares the malformed-XML message. Other exceptions, such as I/O errors, are not caught
        // here.
        for (int index = 1; index <= 5; ++index)
        {
          if (xmlDocument.DocumentElement.SelectSingleNode(string.Format("Question{0}[Question and Answer]", index)) == null)
            throw new XmlException();
        }
      }
      catch (XmlException)
      {
        MessageBox.Show("Filen er ikke en gyldig kategori fil");
        return;
      }
      // Takes the first attribute whatever its name, which matches the single DisplayName
      // attribute that button2_Click writes. A root with no attributes leaves the title as it was.
      if (xmlDocument.DocumentElement.Attributes.Count > 0)
        this.Kat.Text = xmlDocument.DocumentElement.Attributes[0].InnerText;
      // Starts at 0, but no case handles 0, so only Question1 to Question5 are copied. For 1 to 5,
      // q and a are never null because the validation pass found both children.
      for (int index = 0; index <= 5; ++index)
      {
        XmlNode q = xmlDocument.DocumentElement.SelectSingleNode(string.Format("Question{0}/Question", index));
        XmlNode a = xmlDocument.DocumentElement.SelectSingleNode(string.Format("Question{0}/Answer", index));
        XmlNode qpict = xmlDocument.DocumentElement.SelectSingleNode(string.Format("Question{0}/QuestionPicture", index));
        XmlNode anpict = xmlDocument.DocumentElement.SelectSingleNode(string.Format("Question{0}/AnswerPicture", index));
        switch (index)
        {
          case 1:
            this.Q1 = q.InnerText;
            this.A1 = a.InnerText;
            // Picture elements are optional. When one is absent, its picture box keeps whatever it
            // held before the load.
            if (qpict != null)
              this.Qb1 = qpict.InnerText;
            if (anpict != null)
              this.Ab1 = anpict.InnerText;
            break;
          case 2:
            this.Q2 = q.InnerText;
            this.A2 = a.InnerText;
            if (qpict != null)
              this.Qb2 = qpict.InnerText;
            if (anpict != null)
              this.Ab2 = anpict.InnerText;
            break;
          case 3:
            this.Q3 = q.InnerText;
            this.A3 = a.InnerText;
            if (qpict != null)
              this.Qb3 = qpict.InnerText;
            if (anpict != null)
              this.Ab3 = anpict.InnerText;
            break;
          case 4:
            this.Q4 = q.InnerText;
            this.A4 = a.InnerText;
            if (qpict != null)
              this.Qb4 = qpict.InnerText;
            if (anpict != null)
              this.Ab4 = anpict.InnerText;
            break;
          case 5:
            this.Q5 = q.InnerText;
            this.A5 = a.InnerText;
            if (qpict != null)
              this.Qb5 = qpict.InnerText;
            if (anpict != null)
              this.Ab5 = anpict.InnerText;
            break;
        }
      }
    }

    private void button2_Click(object sender, EventArgs e)
    {
      // Uses the same start folder as loading.
      this.saveFileDialog1.InitialDirectory = Application.StartupPath;
      if (this.saveFileDialog1.ShowDialog() != DialogResult.OK)
        return;
      // An existing file is first copied to the same name plus _bck, replacing any earlier backup,
      // so one previous version survives each save.
      if (File.Exists(this.saveFileDialog1.FileName))
        File.Copy(this.saveFileDialog1.FileName, this.saveFileDialog1.FileName + "_bck", true);
      XmlDocument xmlDocument = new XmlDocument();
      // Builds a Category root with Question1 to Question5, each holding Question, Answer,
      // QuestionPicture and AnswerPicture in that order. This is the shape button1_Click validates
      // and reads.
      xmlDocument.LoadXml("<Category></Category>");
      XmlAttribute attribute = xmlDocument.CreateAttribute("DisplayName");
      attribute.InnerText = this.Kat.Text;
      xmlDocument.DocumentElement.Attributes.Append(attribute);
      for (int index = 1; index <= 5; ++index)
      {
        XmlElement quest = xmlDocument.CreateElement("Question" + index);
        xmlDocument.DocumentElement.AppendChild(quest);
        XmlElement catq = xmlDocument.CreateElement("Question");
        quest.AppendChild(catq);
        XmlElement cata = xmlDocument.CreateElement("Answer");
        quest.AppendChild(cata);
        XmlElement catqpict = xmlDocument.CreateElement("QuestionPicture");
        quest.AppendChild(catqpict);
        XmlElement catanpict = xmlDocument.CreateElement("AnswerPicture");
        quest.AppendChild(catanpict);
        switch (index)
        {
          case 1:
            // Each value goes into a CDATA section, so markup characters in the text are written
            // without escaping. Empty boxes produce empty sections, and picture elements are
            // always written even when blank.
            catq.AppendChild(xmlDocument.CreateCDataSection(this.Q1));
            cata.AppendChild(xmlDocument.CreateCDataSection(this.A1));
            catqpict.AppendChild(xmlDocument.CreateCDataSection(this.Qb1));
            catanpict.AppendChild(xmlDocument.CreateCDataSection(this.Ab1));
            break;
          case 2:
            catq.AppendChild(xmlDocument.CreateCDataSection(this.Q2));
            cata.AppendChild(xmlDocument.CreateCDataSection(this.A2));
            catqpict.AppendChild(xmlDocument.CreateCDataSection(this.Qb2));
            catanpict.AppendChild(xmlDocument.CreateCDataSection(this.Ab2));
            break;
          case 3:
            catq.AppendChild(xmlDocument.CreateCDataSection(this.Q3));
            cata.AppendChild(xmlDocument.CreateCDataSection(this.A3));
            catqpict.AppendChild(xmlDocument.CreateCDataSection(this.Qb3));
            catanpict.AppendChild(xmlDocument.CreateCDataSection(this.Ab3));
            break;
          case 4:
            catq.AppendChild(xmlDocument.CreateCDataSection(this.Q4));
            cata.AppendChild(xmlDocument.CreateCDataSection(this.A4));
            catqpict.AppendChild(xmlDocument.CreateCDataSection(this.Qb4));
            catanpict.AppendChild(xmlDocument.CreateCDataSection(this.Ab4));
            break;
          case 5:
            catq.AppendChild(xmlDocument.CreateCDataSection(this.Q5));
            cata.AppendChild(xmlDocument.CreateCDataSection(this.A5));
            catqpict.AppendChild(xmlDocument.CreateCDataSection(this.Qb5));
            catanpict.AppendChild(xmlDocument.CreateCDataSection(this.Ab5));
            break;
        }
      }
      // Saving does not clear Modified.
      xmlDocument.Save(this.saveFileDialog1.FileName);
    }

    private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
    {
    }

    /// <summary>
    /// Maps a browse button to the box it fills by its Tag. Odd tags pick the question-picture box
    /// and even tags pick the answer-picture box of row (tag + 1) / 2, so Tag 7 gives (7 + 1) / 2 =
    /// 4 and the spb4 box. A non-button sender or an unlisted tag falls back to spb1, and a null
    /// Tag converts to 0 and also lands there.
    /// </summary>
    private TextBox GetAssTB(object sender)
    {
      if (sender != null && sender is Button)
      {
        switch (Convert.ToInt32((sender as Button).Tag))
        {
          case 1:
            return this.spb1;
          case 2:
            return this.svb1;
          case 3:
            return this.spb2;
          case 4:
            return this.svb2;
          case 5:
            return this.spb3;
          case 6:
            return this.svb3;
          case 7:
            return this.spb4;
          case 8:
            return this.svb4;
          case 9:
            return this.spb5;
          case 10:
            return this.svb5;
          default:
            return this.spb1;
        }
      }
      else
        return this.spb1;
    }

    private void button3_Click(object sender, EventArgs e)
    {
      // Browsing starts in the billeder folder under the program folder.
      this.openFileDialog2.InitialDirectory = Application.StartupPath + "/billeder/";
      if (this.openFileDialog2.ShowDialog() != DialogResult.OK)
        return;
      // Only the bare file name is stored, and setting it raises Modified through TextChanged. The
      // three GetAssTB calls all return the same box.
      this.GetAssTB(sender).Text = Path.GetFileName(this.openFileDialog2.FileName);
      // If a file of that name is already in billeder, nothing is copied, so the existing file
      // there is what the name refers to even if a different image was picked. This also covers
      // picking a file from billeder itself.
      if (File.Exists(Application.StartupPath + "/billeder/" + this.GetAssTB(sender).Text))
        return;
      // Creates the folder on first use, before the chosen image is copied into it.
      if (!Directory.Exists(Application.StartupPath + "/billeder"))
        Directory.CreateDirectory(Application.StartupPath + "/billeder");
      File.Copy(this.openFileDialog2.FileName, Application.StartupPath + "/billeder/" + this.GetAssTB(sender).Text, true);
    }
  }
}
