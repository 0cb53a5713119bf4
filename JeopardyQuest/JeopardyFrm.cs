/*
 * Edits one quiz board: six categories of five questions each, plus a title, a background picture,
 * an answer time, nine display fonts with colours and five sound file names. LoadFile reads the
 * XML file named by FileName into the controls, and SaveFile builds a new XML document from the
 * controls and writes it back to the same name. The element paths in the two methods must match.
 * Edits set this form's flag through one shared TextChanged handler, or the flags inside each
 * QuestUC. The Modified property combines them, and FormClosing checks it. Buttons share handlers
 * that choose their target text box by control Name, and chosen pictures and sounds are copied
 * into the baggrunde and lyde folders under the program folder and stored by file name only.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace JeopardyQuest
{
	/// <summary>
	/// Editor window for one quiz board: six QuestUC tabs for the categories plus tabs for setup,
	/// fonts and sounds. All of it is read from and written to one XML file by LoadFile and
	/// SaveFile.
	/// </summary>
	public class JeopardyFrm : System.Windows.Forms.Form
	{		
		/// <summary>
		/// Change flag for the settings fields on this form only. Question edits are tracked by
		/// each QuestUC, and the Modified property combines both.
		/// </summary>
		private bool fmodified = false;
		/// <summary>
		/// When true, FormClosing skips the unsaved-changes prompt so the caller can close the form
		/// without user interaction.
		/// </summary>
		private bool _ExternalClose = false;

		/// <summary>
		/// Container created in InitializeComponent. toolTip1 is registered with it, and Dispose
		/// releases it together with its components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		/// <summary>
		/// The six category editors. questUC1 to questUC6 pair with Category1 to Category6 in the
		/// file through the switch statements in LoadFile and SaveFile, so their order must stay
		/// the same in both.
		/// </summary>
		private JeopardyQuest.QuestUC questUC1;
		private JeopardyQuest.QuestUC questUC2;
		private JeopardyQuest.QuestUC questUC3;
		private JeopardyQuest.QuestUC questUC4;
		private JeopardyQuest.QuestUC questUC5;
		private JeopardyQuest.QuestUC questUC6;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		/// <summary>
		/// Board title. It is saved as the Title attribute of the root element and read back by
		/// position as its first attribute.
		/// </summary>
		private System.Windows.Forms.TextBox titel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button knapbtn;
		/// <summary>
		/// Each font text box holds FontConverter's string form of a font as Text and the chosen
		/// colour as ForeColor. SaveFile writes both, and LoadFile restores both and derives
		/// BackColor from the colour.
		/// </summary>
		private System.Windows.Forms.TextBox knapfont;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button spbtn;
		private System.Windows.Forms.TextBox spfont;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button katbtn;
		private System.Windows.Forms.TextBox katfont;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button knapperbtn;
		private System.Windows.Forms.TextBox knapperfont;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button vaerdibtn;
		private System.Windows.Forms.TextBox vaerdifont;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button kategoribtn;
		private System.Windows.Forms.TextBox kategorifont;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button overskriftbtn;
		private System.Windows.Forms.TextBox overskriftfont;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button scrtekstbtn;
		private System.Windows.Forms.TextBox scrtekstfnt;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// Holds only the background picture's file name, without a folder. The picture is expected
		/// in the baggrunde folder under the program folder.
		/// </summary>
		private System.Windows.Forms.TextBox filnavn;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label11;
		/// <summary>
		/// Answer time in seconds. The designer sets its maximum to 1000, and the tooltip states
		/// that 0 means no timeout.
		/// </summary>
		private System.Windows.Forms.NumericUpDown svartidud;
		private System.Windows.Forms.Button urbtn;
		private System.Windows.Forms.TextBox urfont;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TabPage tabPage9;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button opstartbtn;
		/// <summary>
		/// The sound text boxes hold bare file names. These are looked up in the lyde folder under
		/// the program folder when played.
		/// </summary>
		private System.Windows.Forms.TextBox opstarttb;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Sound picker, filtered to .wav files by default. openFileDialog1 is the separate picker
		/// for background pictures.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog2;
		private System.Windows.Forms.Button opstartpbtn;
		private System.Windows.Forms.Button timeoutpbtn;
		private System.Windows.Forms.Button timeoutbtn;
		private System.Windows.Forms.TextBox timeouttb;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button tisekpbtn;
		private System.Windows.Forms.Button tisekbtn;
		private System.Windows.Forms.TextBox tisektb;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button forkertpbtn;
		private System.Windows.Forms.Button forkertbtn;
		private System.Windows.Forms.TextBox forkerttb;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button rigtigpbtn;
		private System.Windows.Forms.Button rigtigbtn;
		private System.Windows.Forms.TextBox rigtigtb;
		private System.Windows.Forms.Label label14;

		/// <summary>
		/// An empty name means the board has never been saved. FormClosing then asks for a file
		/// name before saving.
		/// </summary>
		private string _filename="";

		/// <summary>
		/// The controls start with designer values, which are empty for the questions. To edit an
		/// existing board, set FileName first and then call LoadFile, because LoadFile reads
		/// _filename.
		/// </summary>
		public JeopardyFrm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Both LoadFile and SaveFile use this name. The setter reads Length, so assigning null
		/// throws.
		/// </summary>
		public string FileName
		{
			set 
			{
				_filename = value;
				// The window title shows the file name, or the new-file caption when the name is
				// empty.
				if (_filename.Length <= 0)
					this.Text = "Ny Jeopardy fil";
				else
					this.Text = "Jeopardy fil : " +_filename;
			}
			get
			{
				return _filename;
			}
		}
		
		/// <summary>
		/// Reads _filename into the controls. Category1 to Category6 must all exist, and each must
		/// hold Question and Answer for Question1 to Question5; a missing one ends in a
		/// NullReferenceException partway through, with some fields already overwritten.
		/// </summary>
		public void LoadFile()
		{
			// Reassigned by the switch on n before each use, so it always refers to the control
			// for the current category.
			QuestUC questuc = null;

			XmlDocument xDoc = new XmlDocument();
			// With no resolver, the loader does not fetch external DTDs or entities that the file
			// refers to.
			xDoc.XmlResolver = null;
			// Load throws on a missing file or malformed XML before any control has been touched.
			// In that case the form keeps its current contents and flags.
			xDoc.Load(_filename);

			// The title is taken from the first attribute by position, not by the name "Title".
			// SaveFile writes Title as the only root attribute.
			if (xDoc.DocumentElement.Attributes.Count > 0)
			{
				titel.Text = xDoc.DocumentElement.Attributes[0].InnerText;
			}

			XmlNode q;
			XmlNode a,qpict,anpict;
			// n runs from 1 to 6. Each pass selects CategoryN directly under the root element, so
			// category elements nested any deeper are not found.
			for (int n=1;n<=6;n++)
			{
				XmlNode Cat = xDoc.DocumentElement.SelectSingleNode("Category" + n.ToString());	
				
				// The cases cover every value the loop produces, so questuc is set on each pass.
				switch (n)
				{
					case 1:
						questuc = questUC1;
						break;
					case 2:
						questuc = questUC2;
						break;
					case 3:
						questuc = questUC3;
						break;
					case 4:
						questuc = questUC4;
						break;
					case 5:
						questuc = questUC5;
						break;
					case 6:
						questuc = questUC6;
						break;
				}	
				// DisplayName is likewise read by position. Without it, the category keeps
				// whatever name the control already had.
				if (Cat.Attributes.Count > 0)
				{
					questuc.Kategori = Cat.Attributes[0].InnerText;
				}
				
				// Only indexes 1 to 5 have a case below, matching the Question1 to Question5
				// elements that SaveFile writes.
				for (int m=0;m<=5;m++)
				{

					// Paths are built as CategoryN/QuestionM/child. For example, n=2 and m=3 give
					// Category2/Question3/Question, so the text element sits inside an element
					// that shares its base name. SelectSingleNode returns null for any step that
					// is missing.
					q = xDoc.DocumentElement.SelectSingleNode("Category" + n.ToString() + "/Question" + m.ToString() + "/Question");
					a = xDoc.DocumentElement.SelectSingleNode("Category" + n.ToString() + "/Question" + m.ToString() + "/Answer");
					qpict = xDoc.DocumentElement.SelectSingleNode("Category" + n.ToString() + "/Question" + m.ToString() + "/QuestionPicture");
					anpict = xDoc.DocumentElement.SelectSingleNode("Category" + n.ToString() + "/Question" + m.ToString() + "/AnswerPicture");
					
					switch (m)
					{
						case 1:
							// InnerText returns the CDATA content that SaveFile wrote, so
							// characters such as < and & come back exactly as typed.
							questuc.Q1 = q.InnerText;
							questuc.A1 = a.InnerText;	
							// Pictures are optional. When the element is absent, the control keeps
							// its previous picture value instead of being cleared.
							if (qpict != null)
								questuc.Qb1 = qpict.InnerText;
							if (anpict != null)
								questuc.Ab1 = anpict.InnerText;
							break;
						case 2:
							questuc.Q2 = q.InnerText;
							questuc.A2 = a.InnerText;
							if (qpict != null)
								questuc.Qb2 = qpict.InnerText;
							if (anpict != null)
								questuc.Ab2 = anpict.InnerText;
							break;
						case 3:
							questuc.Q3 = q.InnerText;
							questuc.A3 = a.InnerText;	
							if (qpict != null)
								questuc.Qb3 = qpict.InnerText;
							if (anpict != null)
								questuc.Ab3 = anpict.InnerText;
							break;
						case 4:
							questuc.Q4 = q.InnerText;
							questuc.A4 = a.InnerText;
							if (qpict != null)
								questuc.Qb4 = qpict.InnerText;
							if (anpict != null)
								questuc.Ab4 = anpict.InnerText;
							break;
						case 5:
							questuc.Q5 = q.InnerText;
							questuc.A5 = a.InnerText;
							if (qpict != null)
								questuc.Qb5 = qpict.InnerText;
							if (anpict != null)
								questuc.Ab5 = anpict.InnerText;
							break;
					}
				}
			}		
			// Every setting below is optional. A missing element leaves its control as it was, so
			// values from before the load can remain.
			q = xDoc.DocumentElement.SelectSingleNode("Settings/BackGround");
			if (q != null)
			{
				filnavn.Text = q.InnerText;
			}
			q = xDoc.DocumentElement.SelectSingleNode("Settings/SvarTid");
			if (q != null)
			{
				// The value must parse as an integer within the control's range of 0 to 1000.
				// Anything outside that range makes the assignment throw.
				svartidud.Value = Convert.ToInt32(q.InnerText);
			}
			a = xDoc.DocumentElement.SelectSingleNode("Settings/Fonts/overskriftfont");
			if (a != null)
			{
				// The colour attribute holds a signed ARGB integer from Color.ToArgb, e.g.
				// -16777216 for opaque black. With no attribute, the text falls back to black.
				if (a.Attributes.Count > 0)
					overskriftfont.ForeColor= Color.FromArgb(Convert.ToInt32(a.Attributes[0].InnerText));
				else
					overskriftfont.ForeColor= Color.Black;

				// BackColor is derived from the ForeColor just set, so the sample text stays
				// readable. The order matters.
				overskriftfont.BackColor = GetBackColor(overskriftfont.ForeColor);
				overskriftfont.Text = a.InnerText;
			}
			// Same steps as for overskriftfont: the colour comes from the first attribute or falls
			// back to black, the background is derived from it, and then the font string is set.
			a = xDoc.DocumentElement.SelectSingleNode("Settings/Fonts/kategorifont");
			if (a != null)
			{
				if (a.Attributes.Count > 0)
               		kategorifont.ForeColor= Color.FromArgb(Convert.ToInt32(a.Attributes[0].InnerText));
				else
					kategorifont.ForeColor= Color.Black;
				kategorifont.BackColor = GetBackColor(kategorifont.ForeColor);
				kategorifont.Text = a.InnerText;
			}
			a = xDoc.DocumentElement.SelectSingleNode("Settings/Fonts/vaerdifont");
			if (a != null)
			{
				if (a.Attributes.Count > 0)
               		vaerdifont.ForeColor= Color.FromArgb(Convert.ToInt32(a.Attributes[0].InnerText));
				else
					vaerdifont.ForeColor= Color.Black;
				vaerdifont.BackColor = GetBackColor(vaerdifont.ForeColor);
				vaerdifont.Text = a.InnerText;
			}
			a = xDoc.DocumentElement.SelectSingleNode("Settings/Fonts/knapperfont");
			if (a != null)
			{
				if (a.Attributes.Count > 0)
               		knapperfont.ForeColor= Color.FromArgb(Convert.ToInt32(a.Attributes[0].InnerText));
				else
					knapperfont.ForeColor= Color.Black;
				knapperfont.BackColor = GetBackColor(knapperfont.ForeColor);
				knapperfont.Text = a.InnerText;
			}
			a = xDoc.DocumentElement.SelectSingleNode("Settings/Fonts/katfont");
			if (a != null)
			{
				if (a.Attributes.Count > 0)
               		katfont.ForeColor= Color.FromArgb(Convert.ToInt32(a.Attributes[0].InnerText));
				else
					katfont.ForeColor= Color.Black;
				katfont.BackColor = GetBackColor(katfont.ForeColor);
				katfont.Text = a.InnerText;
			}
			a = xDoc.DocumentElement.SelectSingleNode("Settings/Fonts/spfont");
			if (a != null)
			{
				if (a.Attributes.Count > 0)
               		spfont.ForeColor= Color.FromArgb(Convert.ToInt32(a.Attributes[0].InnerText));
				else
					spfont.ForeColor= Color.Black;
				spfont.BackColor = GetBackColor(spfont.ForeColor);
				spfont.Text = a.InnerText;
			}
			a = xDoc.DocumentElement.SelectSingleNode("Settings/Fonts/knapfont");
			if (a != null)
			{
				if (a.Attributes.Count > 0)
               		knapfont.ForeColor= Color.FromArgb(Convert.ToInt32(a.Attributes[0].InnerText));
				else
					knapfont.ForeColor= Color.Black;
				knapfont.BackColor = GetBackColor(knapfont.ForeColor);
				knapfont.Text = a.InnerText;
			}
			a = xDoc.DocumentElement.SelectSingleNode("Settings/Fonts/urfont");
			if (a != null)
			{
				if (a.Attributes.Count > 0)
               		urfont.ForeColor= Color.FromArgb(Convert.ToInt32(a.Attributes[0].InnerText));
				else
					urfont.ForeColor= Color.Black;
				urfont.BackColor = GetBackColor(urfont.ForeColor);
				urfont.Text = a.InnerText;
			}
			// The element is named scorefont but fills scrtekstfnt. SaveFile uses the same
			// pairing, and the two must be changed together.
			a = xDoc.DocumentElement.SelectSingleNode("Settings/Fonts/scorefont");
			if (a != null)
			{
				if (a.Attributes.Count > 0)
               		scrtekstfnt.ForeColor= Color.FromArgb(Convert.ToInt32(a.Attributes[0].InnerText));
				else
					scrtekstfnt.ForeColor= Color.Black;
				scrtekstfnt.BackColor = GetBackColor(scrtekstfnt.ForeColor);
				scrtekstfnt.Text = a.InnerText;
			}
			// Sound names are copied as plain text. No check is made here that the files exist in
			// the lyde folder.
			a = xDoc.DocumentElement.SelectSingleNode("Settings/Lyde/opstart");
			if (a != null)
			{
				opstarttb.Text = a.InnerText;
			}
			a = xDoc.DocumentElement.SelectSingleNode("Settings/Lyde/rigtig");
			if (a != null)
			{
				rigtigtb.Text = a.InnerText;
			}
			a = xDoc.DocumentElement.SelectSingleNode("Settings/Lyde/forkert");
			if (a != null)
			{
				forkerttb.Text = a.InnerText;
			}
			a = xDoc.DocumentElement.SelectSingleNode("Settings/Lyde/tisek");
			if (a != null)
			{
				tisektb.Text = a.InnerText;
			}
			a = xDoc.DocumentElement.SelectSingleNode("Settings/Lyde/timeout");
			if (a != null)
			{
				timeouttb.Text = a.InnerText;
			}
			// Filling the text boxes above raised TextChanged and set the change flags. This must
			// come last so a freshly loaded board counts as unchanged.
			Modified = false;
		}
		/// <summary>
		/// Writes the whole board to _filename, replacing the file. Element names and nesting here
		/// must match the paths that LoadFile selects.
		/// </summary>
		public void SaveFile()
		{
			// The previous file is copied to "<name>_bck" before writing. Overwrite is on, so only
			// the most recent earlier version is kept.
			if (File.Exists(_filename))
			{
				
				File.Copy(_filename,_filename +"_bck",true);
					
			}
			// A new document is built from the controls instead of editing the loaded one.
			// Anything in the old file that this method does not write is therefore gone after
			// saving, apart from the _bck copy.
			XmlDocument xDoc = new XmlDocument();
			// The root element is named Categories. LoadFile works from DocumentElement and does
			// not check this name.
			xDoc.LoadXml("<Categories></Categories>");

			XmlElement root=null,catRoot;
			XmlElement catq,cata,catqpict,catanpict;
			XmlAttribute attr;
			QuestUC questuc = null;


			// The title must stay the first attribute on the root, because LoadFile reads
			// Attributes[0].
			attr = xDoc.CreateAttribute("Title");
			attr.InnerText = titel.Text;
			xDoc.DocumentElement.Attributes.Append(attr);
			
			// These variables are reused for each text. Each CreateCDataSection call makes a new
			// node, so one node is never attached twice.
			XmlCDataSection cdata;
			XmlCDataSection cdata2;
			XmlCDataSection cdata3;
			XmlCDataSection cdata4;

			// Categories are appended in order 1 to 6. Each gets DisplayName as its only
			// attribute, which LoadFile reads by position.
			for (int n=1;n<=6;n++)
			{
				catRoot = xDoc.CreateElement("Category" + n.ToString());
				attr = xDoc.CreateAttribute("DisplayName");
				switch (n)
				{
					case 1:
						questuc = questUC1; break;
					case 2:
						questuc = questUC2; break;
					case 3:
						questuc = questUC3; break;
					case 4:
						questuc = questUC4; break;
					case 5:
						questuc = questUC5; break;
					case 6:
						questuc = questUC6; break;
				}
				attr.InnerText = questuc.Kategori;
				catRoot.Attributes.Append(attr);

				// Children are placed in document order by the order of the AppendChild calls.
				// That order does not affect LoadFile, which selects by name.
				xDoc.DocumentElement.AppendChild(catRoot);

				// Every question gets all four child elements, even when a picture is empty, so a
				// saved file always satisfies LoadFile's Question and Answer lookups.
				for (int x=1; x<=5;x++)
				{
					// root is reused for each QuestionN element and later for the Settings
					// element.
					root = xDoc.CreateElement("Question" + x.ToString());
					catRoot.AppendChild(root);
					
					catq = xDoc.CreateElement("Question");
					root.AppendChild(catq);
					cata = xDoc.CreateElement("Answer");
					root.AppendChild(cata); 
					catqpict = xDoc.CreateElement("QuestionPicture");
					root.AppendChild(catqpict); 
					catanpict = xDoc.CreateElement("AnswerPicture");
					root.AppendChild(catanpict);

					// x picks the numbered properties of the QuestUC. For example, x=3 writes Q3,
					// A3, Qb3 and Ab3 into the four children created above.
					switch(x)
					{
						case 1:
							// CDATA keeps characters such as < and & in question text as typed,
							// without entity escaping.
							cdata = xDoc.CreateCDataSection(questuc.Q1);
							catq.AppendChild(cdata);
							cdata2 = xDoc.CreateCDataSection(questuc.A1);
							cata.AppendChild(cdata2);
							cdata3 = xDoc.CreateCDataSection(questuc.Qb1);
							catqpict.AppendChild(cdata3);
							cdata4 = xDoc.CreateCDataSection(questuc.Ab1);
							catanpict.AppendChild(cdata4);
							break;
						case 2:
							cdata = xDoc.CreateCDataSection(questuc.Q2);
							catq.AppendChild(cdata);
							cdata2 = xDoc.CreateCDataSection(questuc.A2);
							cata.AppendChild(cdata2);
							cdata3 = xDoc.CreateCDataSection(questuc.Qb2);
							catqpict.AppendChild(cdata3);
							cdata4 = xDoc.CreateCDataSection(questuc.Ab2);
							catanpict.AppendChild(cdata4);
							break;
						case 3:
							cdata = xDoc.CreateCDataSection(questuc.Q3);
							catq.AppendChild(cdata);
							cdata2 = xDoc.CreateCDataSection(questuc.A3);
							cata.AppendChild(cdata2);
							cdata3 = xDoc.CreateCDataSection(questuc.Qb3);
							catqpict.AppendChild(cdata3);
							cdata4 = xDoc.CreateCDataSection(questuc.Ab3);
							catanpict.AppendChild(cdata4);
							break;
						case 4:
							cdata = xDoc.CreateCDataSection(questuc.Q4);
							catq.AppendChild(cdata);
							cdata2 = xDoc.CreateCDataSection(questuc.A4);
							cata.AppendChild(cdata2);
							cdata3 = xDoc.CreateCDataSection(questuc.Qb4);
							catqpict.AppendChild(cdata3);
							cdata4 = xDoc.CreateCDataSection(questuc.Ab4);
							catanpict.AppendChild(cdata4);
							break;
						case 5:
							cdata = xDoc.CreateCDataSection(questuc.Q5);
							catq.AppendChild(cdata);
							cdata2 = xDoc.CreateCDataSection(questuc.A5);
							cata.AppendChild(cdata2);
							cdata3 = xDoc.CreateCDataSection(questuc.Qb5);
							catqpict.AppendChild(cdata3);
							cdata4 = xDoc.CreateCDataSection(questuc.Ab5);
							catanpict.AppendChild(cdata4);
							break;
					}
				}
			}
			// All remaining settings go under one Settings element, matching the Settings/...
			// paths in LoadFile.
			root = xDoc.CreateElement("Settings");
			xDoc.DocumentElement.AppendChild(root);
			
			catRoot = xDoc.CreateElement("BackGround");
			cdata = xDoc.CreateCDataSection(filnavn.Text);
			catRoot.AppendChild(cdata);
			root.AppendChild(catRoot);
			catRoot = xDoc.CreateElement("SvarTid");
			// With no decimal places on the control, this writes a whole number such as "30",
			// which Convert.ToInt32 in LoadFile can parse back.
			catRoot.InnerText = svartidud.Value .ToString() ;
			root.AppendChild(catRoot);
			// Nine font elements follow. Each has color as its only attribute, because LoadFile
			// reads the colour by position, and the font string as CDATA content.
			catRoot = xDoc.CreateElement("Fonts");
			root.AppendChild(catRoot);
			catq = xDoc.CreateElement("overskriftfont");
			attr = xDoc.CreateAttribute("color");
			// The colour is stored as a signed ARGB integer, e.g. Color.Cyan gives -16711681.
			// Color.FromArgb in LoadFile restores it.
			attr.InnerText = overskriftfont.ForeColor.ToArgb().ToString();
			catq.Attributes.Append(attr);
			cdata = xDoc.CreateCDataSection(overskriftfont.Text);
			catq.AppendChild(cdata); 
			catRoot.AppendChild(catq);
			catq = xDoc.CreateElement("kategorifont");
			attr = xDoc.CreateAttribute("color");
			attr.InnerText = kategorifont.ForeColor.ToArgb().ToString();
			catq.Attributes.Append(attr);
			cdata = xDoc.CreateCDataSection(kategorifont.Text);
			catq.AppendChild(cdata);
			catRoot.AppendChild(catq);
			catq = xDoc.CreateElement("vaerdifont");
			attr = xDoc.CreateAttribute("color");
			attr.InnerText = vaerdifont.ForeColor.ToArgb().ToString();
			catq.Attributes.Append(attr);
			cdata = xDoc.CreateCDataSection(vaerdifont.Text);
			catq.AppendChild(cdata);
			catRoot.AppendChild(catq);
			catq = xDoc.CreateElement("knapperfont");
			attr = xDoc.CreateAttribute("color");
			attr.InnerText = knapperfont.ForeColor.ToArgb().ToString();
			catq.Attributes.Append(attr);
			cdata = xDoc.CreateCDataSection(knapperfont.Text);
			catq.AppendChild(cdata);
			catRoot.AppendChild(catq);
			catq = xDoc.CreateElement("katfont");
			attr = xDoc.CreateAttribute("color");
			attr.InnerText = katfont.ForeColor.ToArgb().ToString();
			catq.Attributes.Append(attr);
			cdata = xDoc.CreateCDataSection(katfont.Text);
			catq.AppendChild(cdata);
			catRoot.AppendChild(catq);
			catq = xDoc.CreateElement("spfont");
			attr = xDoc.CreateAttribute("color");
			attr.InnerText = spfont.ForeColor.ToArgb().ToString();
			catq.Attributes.Append(attr);
			cdata = xDoc.CreateCDataSection(spfont.Text);
			catq.AppendChild(cdata);
			catRoot.AppendChild(catq);
			catq = xDoc.CreateElement("knapfont");
			attr = xDoc.CreateAttribute("color");
			attr.InnerText = knapfont.ForeColor.ToArgb().ToString();
			catq.Attributes.Append(attr);
			cdata = xDoc.CreateCDataSection(knapfont.Text);
			catq.AppendChild(cdata);
			catRoot.AppendChild(catq);
			catq = xDoc.CreateElement("urfont");
			attr = xDoc.CreateAttribute("color");
			attr.InnerText = urfont.ForeColor.ToArgb().ToString();
			catq.Attributes.Append(attr);
			cdata = xDoc.CreateCDataSection(urfont.Text);
			catq.AppendChild(cdata);
			catRoot.AppendChild(catq);
			// Written from scrtekstfnt under the name that LoadFile looks up for that box.
			catq = xDoc.CreateElement("scorefont");
			attr = xDoc.CreateAttribute("color");
			attr.InnerText = scrtekstfnt.ForeColor.ToArgb().ToString();
			catq.Attributes.Append(attr);
			cdata = xDoc.CreateCDataSection(scrtekstfnt.Text);
			catq.AppendChild(cdata);
			catRoot.AppendChild(catq);

			// Five sound elements follow under Lyde. Their names match the Settings/Lyde/... paths
			// in LoadFile.
			catRoot = xDoc.CreateElement("Lyde");
			root.AppendChild(catRoot);
			catq = xDoc.CreateElement("opstart");
			cdata = xDoc.CreateCDataSection(opstarttb.Text);
			catq.AppendChild(cdata);
			catRoot.AppendChild(catq);
			catq = xDoc.CreateElement("rigtig");
			cdata = xDoc.CreateCDataSection(rigtigtb.Text);
			catq.AppendChild(cdata);
			catRoot.AppendChild(catq);
			catq = xDoc.CreateElement("forkert");
			cdata = xDoc.CreateCDataSection(forkerttb.Text);
			catq.AppendChild(cdata);
			catRoot.AppendChild(catq);
			catq = xDoc.CreateElement("tisek");
			cdata = xDoc.CreateCDataSection(tisektb.Text);
			catq.AppendChild(cdata);
			catRoot.AppendChild(catq);
			catq = xDoc.CreateElement("timeout");
			cdata = xDoc.CreateCDataSection(timeouttb.Text);
			catq.AppendChild(cdata);
			catRoot.AppendChild(catq);
		
			// Saving resets every change flag, including those inside each QuestUC.
			xDoc.Save(_filename);
			Modified = false;
		}
		/// <summary>
		/// The board counts as changed if this form's settings or any of the six category controls
		/// changed.
		/// </summary>
		public bool Modified
		{
			get 
			{ 
				// Stops at the first true flag. The board counts as unchanged only when all seven
				// flags are false.
				return (fmodified ||
					 questUC1.Modified ||
					 questUC2.Modified ||
					 questUC3.Modified ||
					 questUC4.Modified ||
					 questUC5.Modified ||
					 questUC6.Modified ) ;
			}
			// Setting the value pushes it into all six QuestUC controls, so clearing it after a
			// load or save clears them too.
			set 
			{ 
				questUC1.Modified = value;
				questUC2.Modified = value;
				questUC3.Modified = value;
				questUC4.Modified = value;
				questUC5.Modified = value;
				questUC6.Modified = value;
				fmodified = value;
			}
		}
		public bool ExternalClose
		{
			get { return _ExternalClose; }
			set { _ExternalClose = value; }
		}
		/// <summary>
		/// Asks whether to save unsaved changes. Yes saves, using a save dialog if there is no file
		/// name yet; cancelling that dialog keeps the form open. No closes without saving. Cancel
		/// keeps the form open.
		/// </summary>
		private void JeopardyFrm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// With ExternalClose set, the close goes ahead without reading Modified, and unsaved
			// edits are dropped.
			if (!ExternalClose)
			{
				if (Modified)
				{
					DialogResult res;
					// No sets neither a save nor e.Cancel, so the form closes and discards the
					// edits.
					res = MessageBox.Show("Gem ændringer ?","Jeopardy",MessageBoxButtons.YesNoCancel);
					if (res == DialogResult.Yes)
					{
						// FileName is assigned before SaveFile runs because SaveFile writes to
						// _filename. The assignment also updates the caption.
						if (FileName.Length <= 0)
						{
							if (saveFileDialog1.ShowDialog() == DialogResult.OK)
							{
								FileName = saveFileDialog1.FileName;
								SaveFile();
							}
							else e.Cancel = true;
						}
						else SaveFile();
					}
					// Cancel stops the close.
					if (res == DialogResult.Cancel)
					{
						e.Cancel = true;
					}
				}
			}
		}
		private void JeopardyFrm_Load(object sender, System.EventArgs e)
		{


		}

		private void button1_Click(object sender, System.EventArgs e)
		{
	
		}
		/// <summary>
		/// Picks a black or white background for showing text in the given colour. Each channel is
		/// inverted, so (byte)~R equals 255 - R. If any inverted channel is 70 or less (any
		/// original channel of 185 or more), the colour counts as light and gets black. Example:
		/// Cyan (0,255,255) inverts to (255,0,0), so the result is black. Dark red (128,0,0)
		/// inverts to (127,255,255), so the result is white.
		/// </summary>
		private Color GetBackColor(Color inpColor)
		{
			// Starts as black, and the branch below replaces it in every case.
			Color revColor = Color.Black;
			// Inverting and casting to byte keeps each value within 0 to 255. For example, R=200
			// gives 55.
			int r = (byte)~inpColor.R;
			int g = (byte)~inpColor.G;
			int b = (byte)~inpColor.B;

			// Threshold example: a channel of 185 inverts to 70 and still counts as light, while
			// 184 inverts to 71. A colour whose channels are all 184 or less therefore gets a
			// white background.
			if (inpColor == Color.White ||
						r <= 70 ||
						g <= 70  ||
						b <= 70)
			{
				revColor = Color.Black;
			}
			else revColor = Color.White;

			return revColor;
		}

		/// <summary>
		/// Shared handler for every font "..." button. The sender's Name selects which text box
		/// receives the font string and colour, so a new button needs a case here.
		/// </summary>
		private void knapbtn_Click(object sender, System.EventArgs e)
		{
			TextBox tb=null;
			// Only the Names listed below set tb. The designer wires each font "..." button here,
			// and the box it fills is chosen by the button's Name, not by its position.
			switch((sender as Button).Name)
			{
				case "overskriftbtn":
					tb = overskriftfont;break;
				case "kategoribtn":
					tb = kategorifont;break;
				case "vaerdibtn":
					tb = vaerdifont;break;
				case "knapperbtn":
					tb = knapperfont;break;
				case "katbtn":
					tb = katfont;break;
				case "spbtn":
					tb = spfont;break;
				case "knapbtn":
					tb = knapfont;break;
				case "scrtekstbtn":
					tb = scrtekstfnt;break;
				case "urbtn":
					tb = urfont;break;
			}
			
			// The dialog opens with the box's current font and colour. When the box is empty, it
			// keeps whatever the previous use of fontDialog1 left.
			if (tb.Text.Length > 0)
			{
				// FontConverter parses with the current culture. Text typed by hand must therefore
				// follow that culture's number and list format.
				TypeConverter fconv = TypeDescriptor.GetConverter(typeof(Font));
				// A string that FontConverter cannot parse throws here, before the dialog opens.
				Font gfont = (Font)fconv.ConvertFromString(tb.Text);
				fontDialog1.Font = gfont;
				fontDialog1.Color  = tb.ForeColor;
			}
			// The stored text is FontConverter's string form of the chosen font, and its colour
			// goes into ForeColor. This is the format that SaveFile writes out.
			if (fontDialog1.ShowDialog() == DialogResult.OK)
			{
				TypeConverter ft = TypeDescriptor.GetConverter(typeof(Font));
				string s = ft.ConvertToString(fontDialog1.Font);
				// A changed Text raises TextChanged, which marks the board changed.
				tb.Text = s;
				tb.ForeColor = fontDialog1.Color;
				// The background is derived from the chosen colour in the same way LoadFile does
				// it, so the sample text stays readable.
				tb.BackColor = GetBackColor(fontDialog1.Color);
			}			
		}

		/// <summary>
		/// Restores all default display fonts. These values must stay in step with the per-box
		/// defaults in kategorifont_DoubleClick. The literals use a comma decimal separator and ';'
		/// list separator, matching the form FontConverter gives under such a culture.
		/// </summary>
		private void button1_Click_1(object sender, System.EventArgs e)
		{
			// Each assignment that changes a box's text raises TextChanged and marks the board
			// changed. Boxes that already hold the default text do not raise it.
			overskriftfont.Text = "Microsoft Sans Serif; 30,00pt; style=Bold";
			// Only vaerdifont, spfont, knapfont and urfont get an explicit BackColor here. The
			// other boxes keep whatever background they had.
			overskriftfont.ForeColor = Color.Cyan;
			kategorifont.Text = "Microsoft Sans Serif; 14,00pt; style=Bold";
			kategorifont.ForeColor = Color.Yellow;
			vaerdifont.Text = "Microsoft Sans Serif; 14,00pt; style=Bold";
			vaerdifont.ForeColor = Color.White;
			vaerdifont.BackColor  = Color.Black;
			knapperfont.Text = "Microsoft Sans Serif; 8,25pt; style=Bold";
			knapperfont.ForeColor = Color.Red;
			katfont.Text = "Microsoft Sans Serif; 8,25pt; style=Bold";
			katfont.ForeColor = Color.Cyan;
			spfont.Text = "Microsoft Sans Serif; 14,00pt; style=Bold";
			spfont.ForeColor = Color.White;
			spfont.BackColor = Color.Black;
			knapfont.Text = "Microsoft Sans Serif; 8,25pt; style=Bold";
			knapfont.ForeColor = Color.White;
			knapfont.BackColor = Color.Black;
			urfont.Text = "Microsoft Sans Serif; 14,00pt; style=Bold";
			urfont.ForeColor = Color.White;
			urfont.BackColor = Color.Black;
			scrtekstfnt.Text = "Microsoft Sans Serif; 8,25pt; style=Bold";
			scrtekstfnt.ForeColor = Color.Black;
		
		}

		/// <summary>
		/// Shared TextChanged/ValueChanged handler for all settings fields on this form. Any edit
		/// marks the board changed.
		/// </summary>
		private void overskriftfont_TextChanged(object sender, System.EventArgs e)
		{
			// Set on every event, even when an edit is undone by hand. It is cleared only when the
			// Modified setter is given false, as at the end of LoadFile and SaveFile.
			fmodified = true;
		}

		/// <summary>
		/// Copies the chosen background picture into the baggrunde folder under the program folder
		/// and stores only its file name. A file of the same name already there is kept, and the
		/// chosen one is not copied.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{	
			// The path uses forward slashes. Windows file APIs accept them alongside backslashes,
			// and the copy below uses the same form.
			openFileDialog1.InitialDirectory = Application.StartupPath + "/baggrunde/";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// Only the bare file name is kept. For example, a picture chosen as pics\sky.jpg
				// is stored as sky.jpg, and the text change marks the board changed.
				filnavn.Text = Path.GetFileName(openFileDialog1.FileName); 
				if (!File.Exists(Application.StartupPath + "/baggrunde/" + filnavn.Text))
				{
					// The folder is created on first use, and only when a copy is actually needed.
					if (!Directory.Exists(Application.StartupPath + "/baggrunde"))
					{
						Directory.CreateDirectory(Application.StartupPath +  "/baggrunde");
					}

					// Overwrite is set, although the check above means no file of that name is in
					// the folder at this point.
					File.Copy(openFileDialog1.FileName,Application.StartupPath + "/baggrunde/" + filnavn.Text,true);
				}
				
			}
		}

		private void questUC1_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Resets the background to baggrund.jpg and the answer time to 0, which means no timeout.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			filnavn.Text = "baggrund.jpg";
			svartidud.Value = 0;
		}

		/// <summary>
		/// Double-clicking a font box restores the default for that box alone. Box names here must
		/// match the designer Names.
		/// </summary>
		private void kategorifont_DoubleClick(object sender, System.EventArgs e)
		{
			// Only text boxes are handled here, and any other sender is ignored.
			if (sender is TextBox)
			{
				// A Name not listed below matches no case and changes nothing.
				switch ((sender as TextBox).Name)
				{
					case "overskriftfont":
						overskriftfont.Text = "Microsoft Sans Serif; 30,00pt; style=Bold";
						overskriftfont.ForeColor = Color.Cyan;
						break;
					case "kategorifont":
						kategorifont.Text = "Microsoft Sans Serif; 14,00pt; style=Bold";
						kategorifont.ForeColor = Color.Yellow;break;
					case "vaerdifont":
						vaerdifont.Text = "Microsoft Sans Serif; 14,00pt; style=Bold";
						vaerdifont.ForeColor = Color.White;
						vaerdifont.BackColor  = Color.Black;break;
					case "knapperfont":
						knapperfont.Text = "Microsoft Sans Serif; 8,25pt; style=Bold";
						knapperfont.ForeColor = Color.Red;break;
					case "katfont":
						katfont.Text = "Microsoft Sans Serif; 8,25pt; style=Bold";
						katfont.ForeColor = Color.Cyan;break;
					case "spfont":
						spfont.Text = "Microsoft Sans Serif; 14,00pt; style=Bold";
					    spfont.ForeColor = Color.White;
						spfont.BackColor = Color.Black;break;
					case "knapfont":
						knapfont.Text = "Microsoft Sans Serif; 8,25pt; style=Bold";
						knapfont.ForeColor = Color.White;
						knapfont.BackColor = Color.Black;break;
					case "scrtekstfnt":
						scrtekstfnt.Text = "Microsoft Sans Serif; 8,25pt; style=Bold";
						scrtekstfnt.ForeColor = Color.Black;break;
					case "urfont":
						urfont.Text = "Microsoft Sans Serif; 14,00pt; style=Bold";
						urfont.ForeColor = Color.White;
						urfont.BackColor = Color.Black;break;
				}
			}

		}

		/// <summary>
		/// Shared "..." handler for the sound fields, selected by button Name. The chosen file is
		/// copied into the lyde folder unless one of the same name is already there, and only the
		/// file name is stored.
		/// </summary>
		private void opstartbtn_Click(object sender, System.EventArgs e)
		{
			// Set by the switch below from the Name of the button that was clicked.
			TextBox tb = null;
			
			switch((sender  as Button).Name)
			{
				case "opstartbtn":
					tb = opstarttb;break;
				case "rigtigbtn":
					tb = rigtigtb;break;
				case "forkertbtn":
					tb = forkerttb;break;
				case "tisekbtn":
					tb = tisektb;break;
				case "timeoutbtn":
					tb = timeouttb;break;
			}
			// The picker starts in the lyde folder. The check and copy below use the same folder
			// written with forward slashes.
			openFileDialog2.InitialDirectory = Application.StartupPath + "\\lyde\\";
			if (openFileDialog2.ShowDialog() == DialogResult.OK)
			{
				// Only the file name is stored. Setting it raises TextChanged and marks the board
				// changed.
				tb.Text = Path.GetFileName(openFileDialog2.FileName); 
				if (!File.Exists(Application.StartupPath + "/lyde/" + tb.Text))
				{
					if (!Directory.Exists(Application.StartupPath + "/lyde"))
					{
						Directory.CreateDirectory(Application.StartupPath +  "/lyde");
					}

					File.Copy(openFileDialog2.FileName,Application.StartupPath + "/lyde/" + tb.Text,true);
				}
				
			}

		}

		/// <summary>
		/// Shared play handler for the sound fields. It plays only when the named file exists in
		/// the lyde folder.
		/// </summary>
		private void opstartpbtn_Click(object sender, System.EventArgs e)
		{
			TextBox tb = null;
			
			switch((sender  as Button).Name)
			{
				case "opstartpbtn":
					tb = opstarttb;break;
				case "rigtigpbtn":
					tb = rigtigtb;break;
				case "forkertpbtn":
					tb = forkerttb;break;
				case "tisekpbtn":
					tb = tisektb;break;
				case "timeoutpbtn":
					tb = timeouttb;break;
			}
			// With an empty name or a file that is not in lyde, nothing plays and no message is
			// shown.
			if (tb.Text.Length > 0 && File.Exists(Application.StartupPath + "/lyde/" + tb.Text))
			{
				System.Media.SoundPlayer sp = new System.Media.SoundPlayer();
                sp.SoundLocation = Application.StartupPath + "/lyde/" + tb.Text;
                sp.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(sp_LoadCompleted);
                // Loading runs in the background, and sp_LoadCompleted starts playback, so the
                // form stays responsive. Each click creates a new player.
                sp.LoadAsync();

			}

		}
		/// <summary>
		/// Runs when LoadAsync finishes, and sender is the player that started the load. Play
		/// returns at once and the sound plays without blocking the form.
		/// </summary>
		private void sp_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Play the sound.
            ((System.Media.SoundPlayer)sender).Play();
		}

		/// <summary>
		/// Default sound file names. These files are expected in the lyde folder.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			// Only the names are set. The files are not copied or checked, so play does nothing
			// until they are present in lyde.
			opstarttb.Text = "Opstart.wav";
			rigtigtb.Text = "Rigtig.wav";
			forkerttb.Text = "Forkert.wav";
			tisektb.Text = "TiSek.wav";
			timeouttb.Text = "Timeout.wav";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose call, not during finalization.
			// This releases toolTip1 along with the container.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JeopardyFrm));
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.titel = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.svartidud = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.filnavn = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.scrtekstbtn = new System.Windows.Forms.Button();
			this.scrtekstfnt = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.urbtn = new System.Windows.Forms.Button();
			this.urfont = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.knapbtn = new System.Windows.Forms.Button();
			this.knapfont = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.spbtn = new System.Windows.Forms.Button();
			this.spfont = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.katbtn = new System.Windows.Forms.Button();
			this.katfont = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.knapperbtn = new System.Windows.Forms.Button();
			this.knapperfont = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.vaerdibtn = new System.Windows.Forms.Button();
			this.vaerdifont = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.kategoribtn = new System.Windows.Forms.Button();
			this.kategorifont = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.overskriftbtn = new System.Windows.Forms.Button();
			this.overskriftfont = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.opstartpbtn = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.opstartbtn = new System.Windows.Forms.Button();
			this.opstarttb = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.rigtigpbtn = new System.Windows.Forms.Button();
			this.rigtigbtn = new System.Windows.Forms.Button();
			this.rigtigtb = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.forkertpbtn = new System.Windows.Forms.Button();
			this.forkertbtn = new System.Windows.Forms.Button();
			this.forkerttb = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.tisekpbtn = new System.Windows.Forms.Button();
			this.tisekbtn = new System.Windows.Forms.Button();
			this.tisektb = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.timeoutpbtn = new System.Windows.Forms.Button();
			this.timeoutbtn = new System.Windows.Forms.Button();
			this.timeouttb = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.questUC1 = new JeopardyQuest.QuestUC();
			this.questUC2 = new JeopardyQuest.QuestUC();
			this.questUC3 = new JeopardyQuest.QuestUC();
			this.questUC4 = new JeopardyQuest.QuestUC();
			this.questUC5 = new JeopardyQuest.QuestUC();
			this.questUC6 = new JeopardyQuest.QuestUC();
			this.panel2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.svartidud)).BeginInit();
			this.tabPage7.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 441);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(645, 29);
			this.panel1.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.titel);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(645, 35);
			this.panel2.TabIndex = 1;
			// 
			// titel
			// 
			this.titel.Location = new System.Drawing.Point(80, 7);
			this.titel.Name = "titel";
			this.titel.Size = new System.Drawing.Size(504, 20);
			this.titel.TabIndex = 1;
			this.titel.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(29, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(27, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Titel";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage8);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Controls.Add(this.tabPage9);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 35);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(645, 406);
			this.tabControl1.TabIndex = 2;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.questUC1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(637, 380);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Kategori 1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.questUC2);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(637, 380);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Kategori 2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.questUC3);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(637, 380);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Kategori 3";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.questUC4);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(637, 380);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Kategori 4";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.questUC5);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(637, 380);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Kategori 5";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.questUC6);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(637, 380);
			this.tabPage6.TabIndex = 5;
			this.tabPage6.Text = "Kategori 6";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.groupBox4);
			this.tabPage8.Controls.Add(this.button3);
			this.tabPage8.Controls.Add(this.button2);
			this.tabPage8.Controls.Add(this.filnavn);
			this.tabPage8.Controls.Add(this.label9);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage8.Size = new System.Drawing.Size(637, 380);
			this.tabPage8.TabIndex = 7;
			this.tabPage8.Text = "Opsætning";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.svartidud);
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Location = new System.Drawing.Point(18, 79);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(515, 60);
			this.groupBox4.TabIndex = 22;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Spil";
			// 
			// svartidud
			// 
			this.svartidud.Location = new System.Drawing.Point(94, 22);
			this.svartidud.Maximum = new decimal(new int[] {
																1000,
																0,
																0,
																0});
			this.svartidud.Name = "svartidud";
			this.svartidud.Size = new System.Drawing.Size(79, 20);
			this.svartidud.TabIndex = 1;
			this.toolTip1.SetToolTip(this.svartidud, "0 betyder ingen timeout");
			this.svartidud.ValueChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(13, 24);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(74, 13);
			this.label11.TabIndex = 0;
			this.label11.Text = "Svartid (i sek.)";
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(262, 11);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 22);
			this.button3.TabIndex = 21;
			this.button3.Text = "standard";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.Location = new System.Drawing.Point(515, 42);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(28, 21);
			this.button2.TabIndex = 20;
			this.button2.Text = "...";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// filnavn
			// 
			this.filnavn.Location = new System.Drawing.Point(112, 42);
			this.filnavn.Name = "filnavn";
			this.filnavn.Size = new System.Drawing.Size(398, 20);
			this.filnavn.TabIndex = 19;
			this.toolTip1.SetToolTip(this.filnavn, "Husk at denne skal ligge i underbiblioteket baggrunde, til programmet Jeopardy.exe !!");
			this.filnavn.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(31, 45);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 13);
			this.label9.TabIndex = 18;
			this.label9.Text = "Baggrund";
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.groupBox3);
			this.tabPage7.Controls.Add(this.button1);
			this.tabPage7.Controls.Add(this.groupBox2);
			this.tabPage7.Controls.Add(this.groupBox1);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.Size = new System.Drawing.Size(637, 380);
			this.tabPage7.TabIndex = 6;
			this.tabPage7.Text = "Fonte";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.scrtekstbtn);
			this.groupBox3.Controls.Add(this.scrtekstfnt);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Location = new System.Drawing.Point(28, 358);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(552, 51);
			this.groupBox3.TabIndex = 18;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Score fonte";
			// 
			// scrtekstbtn
			// 
			this.scrtekstbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.scrtekstbtn.Location = new System.Drawing.Point(504, 18);
			this.scrtekstbtn.Name = "scrtekstbtn";
			this.scrtekstbtn.Size = new System.Drawing.Size(28, 21);
			this.scrtekstbtn.TabIndex = 35;
			this.scrtekstbtn.Text = "...";
			this.scrtekstbtn.UseVisualStyleBackColor = true;
			this.scrtekstbtn.Click += new System.EventHandler(this.knapbtn_Click);
			// 
			// scrtekstfnt
			// 
			this.scrtekstfnt.Location = new System.Drawing.Point(100, 19);
			this.scrtekstfnt.Name = "scrtekstfnt";
			this.scrtekstfnt.Size = new System.Drawing.Size(398, 20);
			this.scrtekstfnt.TabIndex = 34;
			this.scrtekstfnt.DoubleClick += new System.EventHandler(this.kategorifont_DoubleClick);
			this.scrtekstfnt.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(16, 22);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(34, 13);
			this.label10.TabIndex = 33;
			this.label10.Text = "Tekst";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(262, 10);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 22);
			this.button1.TabIndex = 16;
			this.button1.Text = "standard";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.urbtn);
			this.groupBox2.Controls.Add(this.urfont);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.knapbtn);
			this.groupBox2.Controls.Add(this.knapfont);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.spbtn);
			this.groupBox2.Controls.Add(this.spfont);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.katbtn);
			this.groupBox2.Controls.Add(this.katfont);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Location = new System.Drawing.Point(28, 199);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(552, 153);
			this.groupBox2.TabIndex = 13;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Spørgsmål fonte";
			// 
			// urbtn
			// 
			this.urbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.urbtn.Location = new System.Drawing.Point(504, 119);
			this.urbtn.Name = "urbtn";
			this.urbtn.Size = new System.Drawing.Size(28, 21);
			this.urbtn.TabIndex = 35;
			this.urbtn.Text = "...";
			this.urbtn.UseVisualStyleBackColor = true;
			this.urbtn.Click += new System.EventHandler(this.knapbtn_Click);
			// 
			// urfont
			// 
			this.urfont.Location = new System.Drawing.Point(100, 120);
			this.urfont.Name = "urfont";
			this.urfont.Size = new System.Drawing.Size(398, 20);
			this.urfont.TabIndex = 34;
			this.urfont.DoubleClick += new System.EventHandler(this.kategorifont_DoubleClick);
			this.urfont.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(16, 123);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(72, 13);
			this.label12.TabIndex = 33;
			this.label12.Text = "Nedtællingsur";
			// 
			// knapbtn
			// 
			this.knapbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.knapbtn.Location = new System.Drawing.Point(504, 86);
			this.knapbtn.Name = "knapbtn";
			this.knapbtn.Size = new System.Drawing.Size(28, 21);
			this.knapbtn.TabIndex = 32;
			this.knapbtn.Text = "...";
			this.knapbtn.UseVisualStyleBackColor = true;
			this.knapbtn.Click += new System.EventHandler(this.knapbtn_Click);
			// 
			// knapfont
			// 
			this.knapfont.Location = new System.Drawing.Point(100, 87);
			this.knapfont.Name = "knapfont";
			this.knapfont.Size = new System.Drawing.Size(398, 20);
			this.knapfont.TabIndex = 31;
			this.knapfont.DoubleClick += new System.EventHandler(this.kategorifont_DoubleClick);
			this.knapfont.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(16, 90);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(32, 13);
			this.label8.TabIndex = 30;
			this.label8.Text = "Knap";
			// 
			// spbtn
			// 
			this.spbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.spbtn.Location = new System.Drawing.Point(504, 53);
			this.spbtn.Name = "spbtn";
			this.spbtn.Size = new System.Drawing.Size(28, 21);
			this.spbtn.TabIndex = 29;
			this.spbtn.Text = "...";
			this.spbtn.UseVisualStyleBackColor = true;
			this.spbtn.Click += new System.EventHandler(this.knapbtn_Click);
			// 
			// spfont
			// 
			this.spfont.Location = new System.Drawing.Point(100, 54);
			this.spfont.Name = "spfont";
			this.spfont.Size = new System.Drawing.Size(398, 20);
			this.spfont.TabIndex = 28;
			this.spfont.DoubleClick += new System.EventHandler(this.kategorifont_DoubleClick);
			this.spfont.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(16, 57);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(81, 13);
			this.label7.TabIndex = 27;
			this.label7.Text = "Spørgsmål/svar";
			// 
			// katbtn
			// 
			this.katbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.katbtn.Location = new System.Drawing.Point(504, 18);
			this.katbtn.Name = "katbtn";
			this.katbtn.Size = new System.Drawing.Size(28, 21);
			this.katbtn.TabIndex = 26;
			this.katbtn.Text = "...";
			this.katbtn.UseVisualStyleBackColor = true;
			this.katbtn.Click += new System.EventHandler(this.knapbtn_Click);
			// 
			// katfont
			// 
			this.katfont.Location = new System.Drawing.Point(100, 19);
			this.katfont.Name = "katfont";
			this.katfont.Size = new System.Drawing.Size(398, 20);
			this.katfont.TabIndex = 25;
			this.katfont.DoubleClick += new System.EventHandler(this.kategorifont_DoubleClick);
			this.katfont.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(16, 22);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(46, 13);
			this.label6.TabIndex = 24;
			this.label6.Text = "Kategori";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.knapperbtn);
			this.groupBox1.Controls.Add(this.knapperfont);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.vaerdibtn);
			this.groupBox1.Controls.Add(this.vaerdifont);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.kategoribtn);
			this.groupBox1.Controls.Add(this.kategorifont);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.overskriftbtn);
			this.groupBox1.Controls.Add(this.overskriftfont);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new System.Drawing.Point(28, 38);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(552, 158);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Forside fonte";
			// 
			// knapperbtn
			// 
			this.knapperbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.knapperbtn.Location = new System.Drawing.Point(504, 123);
			this.knapperbtn.Name = "knapperbtn";
			this.knapperbtn.Size = new System.Drawing.Size(28, 21);
			this.knapperbtn.TabIndex = 23;
			this.knapperbtn.Text = "...";
			this.knapperbtn.UseVisualStyleBackColor = true;
			this.knapperbtn.Click += new System.EventHandler(this.knapbtn_Click);
			// 
			// knapperfont
			// 
			this.knapperfont.Location = new System.Drawing.Point(100, 124);
			this.knapperfont.Name = "knapperfont";
			this.knapperfont.Size = new System.Drawing.Size(398, 20);
			this.knapperfont.TabIndex = 22;
			this.knapperfont.DoubleClick += new System.EventHandler(this.kategorifont_DoubleClick);
			this.knapperfont.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(19, 127);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(47, 13);
			this.label5.TabIndex = 21;
			this.label5.Text = "Knapper";
			// 
			// vaerdibtn
			// 
			this.vaerdibtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vaerdibtn.Location = new System.Drawing.Point(504, 88);
			this.vaerdibtn.Name = "vaerdibtn";
			this.vaerdibtn.Size = new System.Drawing.Size(28, 21);
			this.vaerdibtn.TabIndex = 20;
			this.vaerdibtn.Text = "...";
			this.vaerdibtn.UseVisualStyleBackColor = true;
			this.vaerdibtn.Click += new System.EventHandler(this.knapbtn_Click);
			// 
			// vaerdifont
			// 
			this.vaerdifont.Location = new System.Drawing.Point(100, 89);
			this.vaerdifont.Name = "vaerdifont";
			this.vaerdifont.Size = new System.Drawing.Size(398, 20);
			this.vaerdifont.TabIndex = 19;
			this.vaerdifont.DoubleClick += new System.EventHandler(this.kategorifont_DoubleClick);
			this.vaerdifont.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(19, 92);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(35, 13);
			this.label4.TabIndex = 18;
			this.label4.Text = "Værdi";
			// 
			// kategoribtn
			// 
			this.kategoribtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.kategoribtn.Location = new System.Drawing.Point(504, 52);
			this.kategoribtn.Name = "kategoribtn";
			this.kategoribtn.Size = new System.Drawing.Size(28, 21);
			this.kategoribtn.TabIndex = 17;
			this.kategoribtn.Text = "...";
			this.kategoribtn.UseVisualStyleBackColor = true;
			this.kategoribtn.Click += new System.EventHandler(this.knapbtn_Click);
			// 
			// kategorifont
			// 
			this.kategorifont.Location = new System.Drawing.Point(100, 53);
			this.kategorifont.Name = "kategorifont";
			this.kategorifont.Size = new System.Drawing.Size(398, 20);
			this.kategorifont.TabIndex = 16;
			this.kategorifont.DoubleClick += new System.EventHandler(this.kategorifont_DoubleClick);
			this.kategorifont.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(19, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(46, 13);
			this.label3.TabIndex = 15;
			this.label3.Text = "Kategori";
			// 
			// overskriftbtn
			// 
			this.overskriftbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.overskriftbtn.Location = new System.Drawing.Point(504, 21);
			this.overskriftbtn.Name = "overskriftbtn";
			this.overskriftbtn.Size = new System.Drawing.Size(28, 21);
			this.overskriftbtn.TabIndex = 14;
			this.overskriftbtn.Text = "...";
			this.overskriftbtn.UseVisualStyleBackColor = true;
			this.overskriftbtn.Click += new System.EventHandler(this.knapbtn_Click);
			// 
			// overskriftfont
			// 
			this.overskriftfont.Location = new System.Drawing.Point(100, 22);
			this.overskriftfont.Name = "overskriftfont";
			this.overskriftfont.Size = new System.Drawing.Size(398, 20);
			this.overskriftfont.TabIndex = 13;
			this.overskriftfont.DoubleClick += new System.EventHandler(this.kategorifont_DoubleClick);
			this.overskriftfont.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(19, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(52, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "Overskrift";
			// 
			// tabPage9
			// 
			this.tabPage9.Controls.Add(this.timeoutpbtn);
			this.tabPage9.Controls.Add(this.timeoutbtn);
			this.tabPage9.Controls.Add(this.timeouttb);
			this.tabPage9.Controls.Add(this.label17);
			this.tabPage9.Controls.Add(this.tisekpbtn);
			this.tabPage9.Controls.Add(this.tisekbtn);
			this.tabPage9.Controls.Add(this.tisektb);
			this.tabPage9.Controls.Add(this.label16);
			this.tabPage9.Controls.Add(this.forkertpbtn);
			this.tabPage9.Controls.Add(this.forkertbtn);
			this.tabPage9.Controls.Add(this.forkerttb);
			this.tabPage9.Controls.Add(this.label15);
			this.tabPage9.Controls.Add(this.rigtigpbtn);
			this.tabPage9.Controls.Add(this.rigtigbtn);
			this.tabPage9.Controls.Add(this.rigtigtb);
			this.tabPage9.Controls.Add(this.label14);
			this.tabPage9.Controls.Add(this.opstartpbtn);
			this.tabPage9.Controls.Add(this.button4);
			this.tabPage9.Controls.Add(this.opstartbtn);
			this.tabPage9.Controls.Add(this.opstarttb);
			this.tabPage9.Controls.Add(this.label13);
			this.tabPage9.Location = new System.Drawing.Point(4, 22);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage9.Size = new System.Drawing.Size(637, 380);
			this.tabPage9.TabIndex = 8;
			this.tabPage9.Text = "Lyde";
			this.tabPage9.UseVisualStyleBackColor = true;
			// 
			// opstartpbtn
			// 
			this.opstartpbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opstartpbtn.Image = ((System.Drawing.Image)(resources.GetObject("opstartpbtn.Image")));
			this.opstartpbtn.Location = new System.Drawing.Point(556, 48);
			this.opstartpbtn.Name = "opstartpbtn";
			this.opstartpbtn.Size = new System.Drawing.Size(21, 21);
			this.opstartpbtn.TabIndex = 26;
			this.toolTip1.SetToolTip(this.opstartpbtn, "Afspil...");
			this.opstartpbtn.UseVisualStyleBackColor = true;
			this.opstartpbtn.Click += new System.EventHandler(this.opstartpbtn_Click);
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(268, 17);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(75, 22);
			this.button4.TabIndex = 25;
			this.button4.Text = "standard";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// opstartbtn
			// 
			this.opstartbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opstartbtn.Location = new System.Drawing.Point(521, 48);
			this.opstartbtn.Name = "opstartbtn";
			this.opstartbtn.Size = new System.Drawing.Size(28, 21);
			this.opstartbtn.TabIndex = 24;
			this.opstartbtn.Text = "...";
			this.opstartbtn.UseVisualStyleBackColor = true;
			this.opstartbtn.Click += new System.EventHandler(this.opstartbtn_Click);
			// 
			// opstarttb
			// 
			this.opstarttb.Location = new System.Drawing.Point(118, 48);
			this.opstarttb.Name = "opstarttb";
			this.opstarttb.Size = new System.Drawing.Size(398, 20);
			this.opstarttb.TabIndex = 23;
			this.toolTip1.SetToolTip(this.opstarttb, "Husk at denne skal ligge i underbiblioteket lyde, til programmet Jeopardy.exe !!");
			this.opstarttb.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(37, 51);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(41, 13);
			this.label13.TabIndex = 22;
			this.label13.Text = "Opstart";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.Filter = "Jeopardy filer|*.jpd|Alle filer|*.*";
			this.saveFileDialog1.Title = "Gem Jeopardy fil...";
			// 
			// fontDialog1
			// 
			this.fontDialog1.ShowColor = true;
			// 
			// toolTip1
			// 
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ToolTipTitle = "Jeopardy";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "Billedfiler (*.gif;*.jpg;*.jpeg;*.bmp;*.wmf;*.png)|*.gif;*.jpg;*.jpeg;*.bmp;*.wmf;*.png|Alle filer|*.*";
			this.openFileDialog1.Title = "Vælg billede...";
			// 
			// openFileDialog2
			// 
			this.openFileDialog2.Filter = "Lydfiler (*.wav)|*.wav|Alle filer|*.*";
			this.openFileDialog2.Title = "Vælg lyd...";
			// 
			// rigtigpbtn
			// 
			this.rigtigpbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rigtigpbtn.Image = ((System.Drawing.Image)(resources.GetObject("rigtigpbtn.Image")));
			this.rigtigpbtn.Location = new System.Drawing.Point(556, 74);
			this.rigtigpbtn.Name = "rigtigpbtn";
			this.rigtigpbtn.Size = new System.Drawing.Size(21, 21);
			this.rigtigpbtn.TabIndex = 30;
			this.toolTip1.SetToolTip(this.rigtigpbtn, "Afspil...");
			this.rigtigpbtn.UseVisualStyleBackColor = true;
			this.rigtigpbtn.Click += new System.EventHandler(this.opstartpbtn_Click);
			// 
			// rigtigbtn
			// 
			this.rigtigbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rigtigbtn.Location = new System.Drawing.Point(521, 74);
			this.rigtigbtn.Name = "rigtigbtn";
			this.rigtigbtn.Size = new System.Drawing.Size(28, 21);
			this.rigtigbtn.TabIndex = 29;
			this.rigtigbtn.Text = "...";
			this.rigtigbtn.UseVisualStyleBackColor = true;
			this.rigtigbtn.Click += new System.EventHandler(this.opstartbtn_Click);
			// 
			// rigtigtb
			// 
			this.rigtigtb.Location = new System.Drawing.Point(118, 74);
			this.rigtigtb.Name = "rigtigtb";
			this.rigtigtb.Size = new System.Drawing.Size(398, 20);
			this.rigtigtb.TabIndex = 28;
			this.toolTip1.SetToolTip(this.rigtigtb, "Husk at denne skal ligge i underbiblioteket lyde, til programmet Jeopardy.exe !!");
			this.rigtigtb.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(37, 77);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(37, 13);
			this.label14.TabIndex = 27;
			this.label14.Text = "Rigtigt";
			// 
			// forkertpbtn
			// 
			this.forkertpbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.forkertpbtn.Image = ((System.Drawing.Image)(resources.GetObject("forkertpbtn.Image")));
			this.forkertpbtn.Location = new System.Drawing.Point(556, 100);
			this.forkertpbtn.Name = "forkertpbtn";
			this.forkertpbtn.Size = new System.Drawing.Size(21, 21);
			this.forkertpbtn.TabIndex = 34;
			this.toolTip1.SetToolTip(this.forkertpbtn, "Afspil...");
			this.forkertpbtn.UseVisualStyleBackColor = true;
			this.forkertpbtn.Click += new System.EventHandler(this.opstartpbtn_Click);
			// 
			// forkertbtn
			// 
			this.forkertbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.forkertbtn.Location = new System.Drawing.Point(521, 100);
			this.forkertbtn.Name = "forkertbtn";
			this.forkertbtn.Size = new System.Drawing.Size(28, 21);
			this.forkertbtn.TabIndex = 33;
			this.forkertbtn.Text = "...";
			this.forkertbtn.UseVisualStyleBackColor = true;
			this.forkertbtn.Click += new System.EventHandler(this.opstartbtn_Click);
			// 
			// forkerttb
			// 
			this.forkerttb.Location = new System.Drawing.Point(118, 100);
			this.forkerttb.Name = "forkerttb";
			this.forkerttb.Size = new System.Drawing.Size(398, 20);
			this.forkerttb.TabIndex = 32;
			this.toolTip1.SetToolTip(this.forkerttb, "Husk at denne skal ligge i underbiblioteket lyde, til programmet Jeopardy.exe !!");
			this.forkerttb.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(37, 103);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(40, 13);
			this.label15.TabIndex = 31;
			this.label15.Text = "Forkert";
			// 
			// tisekpbtn
			// 
			this.tisekpbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tisekpbtn.Image = ((System.Drawing.Image)(resources.GetObject("tisekpbtn.Image")));
			this.tisekpbtn.Location = new System.Drawing.Point(556, 126);
			this.tisekpbtn.Name = "tisekpbtn";
			this.tisekpbtn.Size = new System.Drawing.Size(21, 21);
			this.tisekpbtn.TabIndex = 38;
			this.toolTip1.SetToolTip(this.tisekpbtn, "Afspil...");
			this.tisekpbtn.UseVisualStyleBackColor = true;
			this.tisekpbtn.Click += new System.EventHandler(this.opstartpbtn_Click);
			// 
			// tisekbtn
			// 
			this.tisekbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tisekbtn.Location = new System.Drawing.Point(521, 126);
			this.tisekbtn.Name = "tisekbtn";
			this.tisekbtn.Size = new System.Drawing.Size(28, 21);
			this.tisekbtn.TabIndex = 37;
			this.tisekbtn.Text = "...";
			this.tisekbtn.UseVisualStyleBackColor = true;
			this.tisekbtn.Click += new System.EventHandler(this.opstartbtn_Click);
			// 
			// tisektb
			// 
			this.tisektb.Location = new System.Drawing.Point(118, 126);
			this.tisektb.Name = "tisektb";
			this.tisektb.Size = new System.Drawing.Size(398, 20);
			this.tisektb.TabIndex = 36;
			this.toolTip1.SetToolTip(this.tisektb, "Husk at denne skal ligge i underbiblioteket lyde, til programmet Jeopardy.exe !!");
			this.tisektb.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(37, 129);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(80, 13);
			this.label16.TabIndex = 35;
			this.label16.Text = "10 sek.Timeout";
			// 
			// timeoutpbtn
			// 
			this.timeoutpbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.timeoutpbtn.Image = ((System.Drawing.Image)(resources.GetObject("timeoutpbtn.Image")));
			this.timeoutpbtn.Location = new System.Drawing.Point(556, 152);
			this.timeoutpbtn.Name = "timeoutpbtn";
			this.timeoutpbtn.Size = new System.Drawing.Size(21, 21);
			this.timeoutpbtn.TabIndex = 42;
			this.toolTip1.SetToolTip(this.timeoutpbtn, "Afspil...");
			this.timeoutpbtn.UseVisualStyleBackColor = true;
			this.timeoutpbtn.Click += new System.EventHandler(this.opstartpbtn_Click);
			// 
			// timeoutbtn
			// 
			this.timeoutbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.timeoutbtn.Location = new System.Drawing.Point(521, 152);
			this.timeoutbtn.Name = "timeoutbtn";
			this.timeoutbtn.Size = new System.Drawing.Size(28, 21);
			this.timeoutbtn.TabIndex = 41;
			this.timeoutbtn.Text = "...";
			this.timeoutbtn.UseVisualStyleBackColor = true;
			this.timeoutbtn.Click += new System.EventHandler(this.opstartbtn_Click);
			// 
			// timeouttb
			// 
			this.timeouttb.Location = new System.Drawing.Point(118, 152);
			this.timeouttb.Name = "timeouttb";
			this.timeouttb.Size = new System.Drawing.Size(398, 20);
			this.timeouttb.TabIndex = 40;
			this.toolTip1.SetToolTip(this.timeouttb, "Husk at denne skal ligge i underbiblioteket lyde, til programmet Jeopardy.exe !!");
			this.timeouttb.TextChanged += new System.EventHandler(this.overskriftfont_TextChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(37, 155);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(45, 13);
			this.label17.TabIndex = 39;
			this.label17.Text = "Timeout";
			// 
			// questUC1
			// 
			this.questUC1.A1 = "";
			this.questUC1.A2 = "";
			this.questUC1.A3 = "";
			this.questUC1.A4 = "";
			this.questUC1.A5 = "";
			this.questUC1.AutoScroll = true;
			this.questUC1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.questUC1.Kategori = "";
			this.questUC1.Location = new System.Drawing.Point(3, 3);
			this.questUC1.Modified = false;
			this.questUC1.Name = "questUC1";
			this.questUC1.Q1 = "";
			this.questUC1.Q2 = "";
			this.questUC1.Q3 = "";
			this.questUC1.Q4 = "";
			this.questUC1.Q5 = "";
			this.questUC1.Size = new System.Drawing.Size(631, 374);
			this.questUC1.TabIndex = 0;
			this.questUC1.Load += new System.EventHandler(this.questUC1_Load);
			// 
			// questUC2
			// 
			this.questUC2.A1 = "";
			this.questUC2.A2 = "";
			this.questUC2.A3 = "";
			this.questUC2.A4 = "";
			this.questUC2.A5 = "";
			this.questUC2.AutoScroll = true;
			this.questUC2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.questUC2.Kategori = "";
			this.questUC2.Location = new System.Drawing.Point(3, 3);
			this.questUC2.Modified = false;
			this.questUC2.Name = "questUC2";
			this.questUC2.Q1 = "";
			this.questUC2.Q2 = "";
			this.questUC2.Q3 = "";
			this.questUC2.Q4 = "";
			this.questUC2.Q5 = "";
			this.questUC2.Size = new System.Drawing.Size(631, 374);
			this.questUC2.TabIndex = 0;
			// 
			// questUC3
			// 
			this.questUC3.A1 = "";
			this.questUC3.A2 = "";
			this.questUC3.A3 = "";
			this.questUC3.A4 = "";
			this.questUC3.A5 = "";
			this.questUC3.AutoScroll = true;
			this.questUC3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.questUC3.Kategori = "";
			this.questUC3.Location = new System.Drawing.Point(3, 3);
			this.questUC3.Modified = false;
			this.questUC3.Name = "questUC3";
			this.questUC3.Q1 = "";
			this.questUC3.Q2 = "";
			this.questUC3.Q3 = "";
			this.questUC3.Q4 = "";
			this.questUC3.Q5 = "";
			this.questUC3.Size = new System.Drawing.Size(631, 374);
			this.questUC3.TabIndex = 0;
			// 
			// questUC4
			// 
			this.questUC4.A1 = "";
			this.questUC4.A2 = "";
			this.questUC4.A3 = "";
			this.questUC4.A4 = "";
			this.questUC4.A5 = "";
			this.questUC4.AutoScroll = true;
			this.questUC4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.questUC4.Kategori = "";
			this.questUC4.Location = new System.Drawing.Point(3, 3);
			this.questUC4.Modified = false;
			this.questUC4.Name = "questUC4";
			this.questUC4.Q1 = "";
			this.questUC4.Q2 = "";
			this.questUC4.Q3 = "";
			this.questUC4.Q4 = "";
			this.questUC4.Q5 = "";
			this.questUC4.Size = new System.Drawing.Size(631, 374);
			this.questUC4.TabIndex = 0;
			// 
			// questUC5
			// 
			this.questUC5.A1 = "";
			this.questUC5.A2 = "";
			this.questUC5.A3 = "";
			this.questUC5.A4 = "";
			this.questUC5.A5 = "";
			this.questUC5.AutoScroll = true;
			this.questUC5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.questUC5.Kategori = "";
			this.questUC5.Location = new System.Drawing.Point(3, 3);
			this.questUC5.Modified = false;
			this.questUC5.Name = "questUC5";
			this.questUC5.Q1 = "";
			this.questUC5.Q2 = "";
			this.questUC5.Q3 = "";
			this.questUC5.Q4 = "";
			this.questUC5.Q5 = "";
			this.questUC5.Size = new System.Drawing.Size(631, 374);
			this.questUC5.TabIndex = 0;
			// 
			// questUC6
			// 
			this.questUC6.A1 = "";
			this.questUC6.A2 = "";
			this.questUC6.A3 = "";
			this.questUC6.A4 = "";
			this.questUC6.A5 = "";
			this.questUC6.AutoScroll = true;
			this.questUC6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.questUC6.Kategori = "";
			this.questUC6.Location = new System.Drawing.Point(3, 3);
			this.questUC6.Modified = false;
			this.questUC6.Name = "questUC6";
			this.questUC6.Q1 = "";
			this.questUC6.Q2 = "";
			this.questUC6.Q3 = "";
			this.questUC6.Q4 = "";
			this.questUC6.Q5 = "";
			this.questUC6.Size = new System.Drawing.Size(631, 374);
			this.questUC6.TabIndex = 0;
			// 
			// JeopardyFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(645, 470);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "JeopardyFrm";
			this.Text = "Jeopardy";
			this.Load += new System.EventHandler(this.JeopardyFrm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JeopardyFrm_FormClosing);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.svartidud)).EndInit();
			this.tabPage7.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage9.ResumeLayout(false);
			this.tabPage9.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}


}
