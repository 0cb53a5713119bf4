/*
 * Tests the board editor through its named controls, the way a user works it. Open gives every
 * test a newly shown editor with an empty file name and a fresh directory, dir; Close closes every
 * open form afterwards, and some tests call them mid-test to start over. Fill types a complete
 * board: title, six categories of five questions with texts and pictures, a background, an answer
 * time, standard fonts with one changed colour, and standard sounds. The save, load, close and
 * game tests build on it. Files copied into the program's picture, background and sound folders
 * are deleted before and after, so runs do not depend on one another.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JeopardyQuest;
using NUnit.Framework;

namespace Jeopardy.Tests
{
    /// <summary>
    /// The board editor's jobs, through Program, JeopardyFrm and QuestUC as the program joins them.
    /// </summary>
    [TestFixture]
    public class EditorTests
    {
        /// <summary>
        /// Names of the editor's font and sound text boxes; the save and load test compares them
        /// all between two editors.
        /// </summary>
        static readonly string[] Fonts = { "overskriftfont", "kategorifont", "vaerdifont", "knapperfont", "katfont", "spfont", "knapfont", "urfont", "scrtekstfnt" };
        static readonly string[] Sounds = { "opstarttb", "rigtigtb", "forkerttb", "tisektb", "timeouttb" };
        /// <summary>
        /// Replaced on every call to Open, including the calls in the middle of a test.
        /// </summary>
        JeopardyFrm editor;
        string dir;

        [SetUp]
        public void Open()
        {
            dir = Ui.TempDir();
            editor = new JeopardyFrm();
            editor.FileName = "";
            editor.Show();
        }

        [TearDown]
        public void Close()
        {
            // The list is copied first, because closing a form removes it from
            // Application.OpenForms while the loop is still running.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is JeopardyFrm)
                {
                    ((JeopardyFrm)f).ExternalClose = true;
                }
                f.Close();
            }
        }

        T Get<T>(string name)
        {
            return Ui.Get<T>(editor, name);
        }

        /// <summary>
        /// The six categories are the controls questUC1 to questUC6.
        /// </summary>
        QuestUC Category(JeopardyFrm frm, int n)
        {
            return Ui.Get<QuestUC>(frm, "questUC" + n);
        }

        /// <summary>
        /// Fills every field the way a user types them.
        /// </summary>
        void Fill()
        {
            Get<TextBox>("titel").Text = "Fredagsquiz";
            for (int n = 1; n <= 6; n++)
            {
                QuestUC c = Category(editor, n);
                c.Kategori = "Kat " + n;
                for (int q = 1; q <= 5; q++)
                {
                    // Each question text holds <, & and >, so the round trips show these
                    // characters survive saving; "Spm 42 <&>" is category 4, question 2.
                    Ui.Get<TextBox>(c, "sp" + q).Text = "Spm " + n + q + " <&>";
                    Ui.Get<TextBox>(c, "sv" + q).Text = "Svar " + n + q;
                    Ui.Get<TextBox>(c, "spb" + q).Text = "s" + n + q + ".png";
                    Ui.Get<TextBox>(c, "svb" + q).Text = "a" + n + q + ".png";
                }
            }
            Get<TextBox>("filnavn").Text = "scene.png";
            Get<NumericUpDown>("svartidud").Value = 45;
            // button1 fills in the standard fonts, as the font test asserts.
            Ui.Click(Get<Button>("button1"));
            // A colour that differs from the standard, so the round trip shows colours are saved
            // and not reset.
            Get<TextBox>("katfont").ForeColor = Color.FromArgb(255, 10, 20, 30);
            // button4 fills in the standard sound names, as the sound test asserts.
            Ui.Click(Get<Button>("button4"));
        }

        [Test]
        public void StartOpensANewBoardOrTheFileGiven()
        {
            editor.FileName = Path.Combine(dir, "start.jpd");
            Fill();
            editor.SaveFile();
            // Closes the editor, so when Main runs there is exactly one JeopardyFrm, which the
            // Single call below needs.
            Close();

            List<string> seen = new List<string>();
            foreach (string[] args in new[] { new string[0], new[] { Path.Combine(dir, "start.jpd") } })
            {
                // Each tick disposes its timer so it acts once, records the caption, title and
                // Modified flag of the open editor, then closes it, which lets the run for that
                // argument list return.
                Timer t = new Timer();
                t.Tick += delegate
                {
                    t.Dispose();
                    JeopardyFrm frm = Application.OpenForms.OfType<JeopardyFrm>().Single();
                    seen.Add(frm.Text + "|" + Ui.Get<TextBox>(frm, "titel").Text + "|" + frm.Modified);
                    frm.ExternalClose = true;
                    frm.Close();
                };
                t.Start();
                Ui.Program("JeopardyQuest", "Main", new object[] { args });
            }
            // No argument: a new-board caption, an empty title and nothing modified.
            Assert.AreEqual("Ny Jeopardy fil||False", seen[0]);
            Assert.AreEqual("Jeopardy fil : " + Path.Combine(dir, "start.jpd") + "|Fredagsquiz|False", seen[1]);
        }

        [Test]
        public void EditingAQuestionMarksTheBoardAndItsPictureIsCopied()
        {
            Get<TextBox>("titel").Text = "Titel";
            // Typing the title marks the board as modified.
            Assert.IsTrue(editor.Modified);
            editor.Modified = false;
            QuestUC c = Category(editor, 2);
            Ui.Get<TextBox>(c, "sv4").Text = "Svar";
            // After the flag is reset, editing one answer in one category marks it again, so
            // category fields count as well as the title.
            Assert.IsTrue(editor.Modified);

            string target = Path.Combine(Ui.Bin, "billeder/test-spm.png");
            File.Delete(target);
            Ui.Answer(Ui.Picture(Path.Combine(dir, "test-spm.png")));
            Ui.Click(Ui.Get<Button>(c, "button10"));
            // The category keeps only the picture's file name, while the file itself is copied
            // into the billeder folder beside the program.
            Assert.AreEqual("test-spm.png", c.Qb4);
            Assert.IsTrue(File.Exists(target));
            File.Delete(target);
        }

        [Test]
        public void GemAndHentSaveAndLoadACategoryFile()
        {
            Fill();
            QuestUC c = Category(editor, 3);
            string file = Path.Combine(dir, "kat.jpk");
            Ui.Answer(file);
            Ui.Click(Ui.Get<Button>(c, "button2"));
            Ui.Answer(file, "OK");
            Ui.Click(Ui.Get<Button>(c, "button2"));
            // Saving over an existing category file keeps the old file beside it, with "_bck"
            // added to its name.
            Assert.IsTrue(File.Exists(file + "_bck"));

            QuestUC other = Category(editor, 5);
            Ui.Answer(file);
            Ui.Click(Ui.Get<Button>(other, "button1"));
            Assert.AreEqual("Kat 3", other.Kategori);
            // Loading the file into category 5 gives it the name and the texts of category 3,
            // sampled across questions, answers and both picture fields.
            Assert.AreEqual(new[] { c.Q1, c.A2, c.Qb3, c.Ab4, c.Q5, c.A5 }, new[] { other.Q1, other.A2, other.Qb3, other.Ab4, other.Q5, other.A5 });

            // A board file or a file that is not XML is refused, and the category stays as it was.
            string notXml = Path.Combine(dir, "ikke.jpk");
            File.WriteAllText(notXml, "ikke xml");
            foreach (string bad in new[] { Path.GetFullPath(Path.Combine(Ui.Data, "Quiz.jpd")), notXml })
            {
                Ui.Message = null;
                Ui.Answer(bad, "OK");
                Ui.Click(Ui.Get<Button>(other, "button1"));
                Assert.AreEqual("Filen er ikke en gyldig kategori fil", Ui.Message);
                // Both a board file and plain text are refused with the same message, and category
                // 5 keeps "Kat 3".
                Assert.AreEqual("Kat 3", other.Kategori);
            }
        }

        [Test]
        public void SetupTabCopiesTheBackgroundAndHasStandardValues()
        {
            string target = Path.Combine(Ui.Bin, "baggrunde/test-scene.png");
            File.Delete(target);
            Ui.Answer(Ui.Picture(Path.Combine(dir, "test-scene.png")));
            Ui.Click(Get<Button>("button2"));
            // The background field keeps only the file name; the file is copied into the baggrunde
            // folder.
            Assert.AreEqual("test-scene.png", Get<TextBox>("filnavn").Text);
            Assert.IsTrue(File.Exists(target));
            File.Delete(target);

            Get<NumericUpDown>("svartidud").Value = 30;
            Ui.Click(Get<Button>("button3"));
            Assert.AreEqual("baggrund.jpg", Get<TextBox>("filnavn").Text);
            // button3 resets the background to baggrund.jpg and the answer time to 0, which the
            // game reads as no clock; the value is set to 30 first so the reset can be seen.
            Assert.AreEqual(0, Get<NumericUpDown>("svartidud").Value);
        }

        [Test]
        public void FontsHaveStandardsAndAFontDialogWithColour()
        {
            Ui.Click(Get<Button>("button1"));
            // After button1 every font field has a value, the heading being 30 pt bold in cyan.
            Assert.IsTrue(Fonts.All(f => Get<TextBox>(f).Text.Length > 0));
            Assert.AreEqual("Microsoft Sans Serif; 30,00pt; style=Bold", Get<TextBox>("overskriftfont").Text);
            Assert.AreEqual(Color.Cyan, Get<TextBox>("overskriftfont").ForeColor);

            TextBox kat = Get<TextBox>("katfont");
            kat.Text = "";
            Ui.DoubleClick(kat);
            // Double-clicking an empty font field fills it with 8.25 pt bold.
            Assert.AreEqual("Microsoft Sans Serif; 8,25pt; style=Bold", kat.Text);

            Ui.Answer("OK");
            Ui.Click(Get<Button>("katbtn"));
            Font chosen = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromString(kat.Text);
            Assert.AreEqual(8.25f, chosen.Size);
            Assert.IsTrue(chosen.Bold);
            Assert.AreEqual(Color.Cyan.ToArgb(), kat.ForeColor.ToArgb());
            // After the dialog the field still holds 8.25 pt bold, with cyan text on a black
            // background.
            Assert.AreEqual(Color.Black, kat.BackColor);
        }

        [Test]
        public void SoundsAreCopiedAndHaveStandardNames()
        {
            Ui.Click(Get<Button>("button4"));
            // button4 sets all five sound fields, in the order of Sounds.
            Assert.AreEqual(new[] { "Opstart.wav", "Rigtig.wav", "Forkert.wav", "TiSek.wav", "Timeout.wav" }, Sounds.Select(s => Get<TextBox>(s).Text).ToArray());

            string target = Path.Combine(Ui.Bin, "lyde/test-lyd.wav");
            File.Delete(target);
            File.WriteAllText(Path.Combine(dir, "test-lyd.wav"), "RIFF");
            Ui.Answer(Path.Combine(dir, "test-lyd.wav"));
            Ui.Click(Get<Button>("tisekbtn"));
            Assert.AreEqual("test-lyd.wav", Get<TextBox>("tisektb").Text);
            // Choosing a sound for the ten-second warning stores its name only and copies the file
            // into the lyde folder.
            Assert.IsTrue(File.Exists(target));
            File.Delete(target);
        }

        [Test]
        public void SaveFileAndLoadFileGiveBackTheWholeBoard()
        {
            Fill();
            editor.FileName = Path.Combine(dir, "board.jpd");
            editor.SaveFile();
            // Saving clears the modified flag.
            Assert.IsFalse(editor.Modified);
            editor.SaveFile();
            // The second save finds the file there and keeps the previous version as
            // board.jpd_bck.
            Assert.IsTrue(File.Exists(Path.Combine(dir, "board.jpd_bck")));

            JeopardyFrm loaded = new JeopardyFrm();
            loaded.FileName = editor.FileName;
            loaded.LoadFile();
            Assert.IsFalse(loaded.Modified);
            Assert.AreEqual("Fredagsquiz", Ui.Get<TextBox>(loaded, "titel").Text);
            string[] fields = { "Kategori", "Q1", "Q2", "Q3", "Q4", "Q5", "A1", "A2", "A3", "A4", "A5", "Qb1", "Qb2", "Qb3", "Qb4", "Qb5", "Ab1", "Ab2", "Ab3", "Ab4", "Ab5" };
            for (int n = 1; n <= 6; n++)
            {
                foreach (string field in fields)
                {
                    // Compares every text and picture property of each category by reflection; the
                    // property name is the failure message, so a mismatch shows which field
                    // differs.
                    Assert.AreEqual(typeof(QuestUC).GetProperty(field).GetValue(Category(editor, n), null), typeof(QuestUC).GetProperty(field).GetValue(Category(loaded, n), null), field);
                }
            }
            Assert.AreEqual("scene.png", Ui.Get<TextBox>(loaded, "filnavn").Text);
            Assert.AreEqual(45, Ui.Get<NumericUpDown>(loaded, "svartidud").Value);
            foreach (string name in Fonts)
            {
                Assert.AreEqual(Get<TextBox>(name).Text, Ui.Get<TextBox>(loaded, name).Text, name);
                Assert.AreEqual(Get<TextBox>(name).ForeColor.ToArgb(), Ui.Get<TextBox>(loaded, name).ForeColor.ToArgb(), name);
            }
            Assert.AreEqual(Sounds.Select(s => Get<TextBox>(s).Text).ToArray(), Sounds.Select(s => Ui.Get<TextBox>(loaded, s).Text).ToArray());
            // The second editor was never shown, so it is disposed here rather than closed in
            // Close.
            loaded.Dispose();
        }

        [Test]
        public void ClosingWithChangesAsksToSave()
        {
            Fill();
            Ui.Answer("Cancel");
            editor.Close();
            Assert.AreEqual("Gem ændringer ?", Ui.Message);
            // Cancel at the save question keeps the editor open.
            Assert.IsFalse(editor.IsDisposed);
            // Yes with the save dialog cancelled keeps the new board open too.
            Ui.Answer("Yes", "Cancel");
            editor.Close();
            Assert.IsFalse(editor.IsDisposed);

            Ui.Answer("No");
            editor.Close();
            // No closes the editor without writing anything into dir.
            Assert.AreEqual(0, Directory.GetFiles(dir).Length);

            Open();
            Fill();
            string file = Path.Combine(dir, "ny.jpd");
            Ui.Answer("Yes", file);
            editor.Close();
            // A new board answered Yes is saved to the file chosen in the save dialog.
            Assert.IsTrue(File.Exists(file));

            Open();
            editor.FileName = file;
            editor.LoadFile();
            Category(editor, 1).Q1 = "Ændret";
            Ui.Answer("Yes");
            editor.Close();
            Assert.IsTrue(File.Exists(file + "_bck"));
            // A loaded board answered Yes is saved to its own file, the old version kept as _bck.
            Assert.IsTrue(File.ReadAllText(file).Contains("Ændret"));
        }

        [Test]
        public void ABoardSavedByTheEditorPlaysInTheGame()
        {
            Fill();
            // Its name, scene.png, matches the background Fill sets, so the game finds the file
            // when it starts.
            string background = Ui.Picture(Path.Combine(Ui.Bin, "baggrunde/scene.png"));
            editor.FileName = Path.Combine(dir, "spil.jpd");
            editor.SaveFile();

            Ui.Program("Jeopardy", "param", new object[] { new[] { editor.FileName } });
            Form1 game = new Form1();
            game.Show();
            // The file is deleted once the game is shown; the image is asserted afterwards, so it
            // was already read.
            File.Delete(background);
            List<Label> labels = Ui.Get<List<Label>>(game, "labels");
            Assert.AreEqual("Fredagsquiz", labels[36].Text);
            Assert.AreEqual("Kat 4", labels[3].Text);
            Assert.IsNotNull(Ui.Get<PictureBox>(game, "pictureBox1").Image);
            // Fill's text "Spm 42" shows that the label at 6 + 9 opens category 4, question 2.
            Ui.Click(labels[6 + 9]);
            QuestionCtrl q = Ui.Get<QuestionCtrl>(game, "vctrl");
            Assert.AreEqual("Spm 42 <&>", q.quest.Question);
            Assert.AreEqual("s42.png", q.quest.QuestPict);
            // The answer time and the sound names reach the game as the editor saved them: 45 from
            // svartidud and the standard Rigtig.wav.
            Assert.AreEqual(45, q.TimerSec);
            Assert.AreEqual("Rigtig.wav", Ui.Get<DeltagereUC>(game, "adeltagere").LydRigtig);
            game.Close();
        }
    }
}
