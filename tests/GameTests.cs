/*
 * These NUnit tests drive the Jeopardy game's Form1 and its Program class as a user would, reading
 * and clicking private controls through the reflection helpers in Ui. Start sets Program's param
 * field before Form1 is constructed and shown, so the board named in the arguments is the one
 * loaded. The private labels list is indexed as categories 0 to 5, question cells 6 to 35 row by
 * row with six to a row, and the title at 36. Play, Done and Window all act on the form that Start
 * last created. The tear-down closes every open form and clears the update URI so no state carries
 * into the next test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace Jeopardy.Tests
{
    /// <summary>
    /// The game's jobs, through Program and Form1 as the program joins them.
    /// </summary>
    [TestFixture]
    public class GameTests
    {
        /// <summary>
        /// The form under test, set by Start; Labels, Play and Window read it, so Start must run
        /// first in each test.
        /// </summary>
        Form1 game;

        Form1 Start(params string[] args)
        {
            // The argument array is wrapped in an object array so that it arrives as one value in
            // Ui.Program's args[0]; passed bare, the string array would itself become the params
            // array and only its first string would be set.
            Ui.Program("Jeopardy", "param", new object[] { args });
            game = new Form1();
            game.Show();
            return game;
        }

        [TearDown]
        public void Close()
        {
            // The open forms are copied with ToList first, because closing a form removes it from
            // OpenForms while the loop is still going through it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
            // The update test sets this variable, and clearing it keeps that URI out of later
            // tests.
            Environment.SetEnvironmentVariable("JEOPARDY_UPDATE_URI", null);
        }

        /// <summary>
        /// The private list is fetched on each read, so it reflects any layout the form has done
        /// since.
        /// </summary>
        List<Label> Labels
        {
            get { return Ui.Get<List<Label>>(game, "labels"); }
        }

        QuestionCtrl Play(int i)
        {
            // The first six labels are the category headers, so cell i is at 6 + i. For example, i
            // = 13 is row 13 / 6 = 2 (value 300) and column 13 % 6 = 1.
            Ui.Click(Labels[6 + i]);
            // vctrl holds the question control that the click has just created.
            return Ui.Get<QuestionCtrl>(game, "vctrl");
        }

        void Done(QuestionCtrl q)
        {
            Ui.Click(Ui.Get<Button>(q, "tilbagebtn"));
        }

        PointFrm Window(string button)
        {
            Ui.Click(Ui.Get<Button>(game, button));
            // Last gives the score window this click opened, even when an earlier one is still
            // open.
            return Application.OpenForms.OfType<PointFrm>().Last();
        }

        DeltagerUC[] Rows(DeltagereUC list)
        {
            // The rows are sorted by Top so that their index follows the on-screen order rather
            // than the order of the Controls collection.
            return list.Controls.OfType<DeltagerUC>().OrderBy(d => d.Top).ToArray();
        }

        /// <summary>
        /// A player's results file for today, named as DeltagerUC names it.
        /// </summary>
        string ResultFile(string name)
        {
            // Spaces in the name become underscores, and the slashes of the culture's short date
            // become dashes. For example, "Test Anna" gives Results/Test_Anna_ followed by the
            // date and .jsr.
            return Path.Combine(Ui.Bin, "Results/" + name.Replace(' ', '_') + "_" + DateTime.Now.ToShortDateString().Replace('/', '-') + ".jsr");
        }

        [Test]
        public void UpdateCheckOffersOnlyANewerVersion()
        {
            // The stub folder serves as the update location. No prompt is armed here, and the
            // check must report false.
            Environment.SetEnvironmentVariable("JEOPARDY_UPDATE_URI", new Uri(Path.GetFullPath(Path.Combine(Ui.Bin, "../stubs/update-server"))).AbsoluteUri);
            Assert.IsFalse((bool)Ui.Program("Jeopardy", "NewVersion"));

            string dir = Ui.TempDir();
            // A folder holding version 1.10 makes the check show its upgrade prompt. Answering No
            // keeps the result false, while Ui.Message proves that the prompt was offered.
            File.WriteAllText(Path.Combine(dir, "Jeopardy.version"), "1.10");
            Environment.SetEnvironmentVariable("JEOPARDY_UPDATE_URI", new Uri(dir).AbsoluteUri);
            // Answer must be armed before the call, because the modal message box blocks until a
            // button is clicked.
            Ui.Answer("No");
            Assert.IsFalse((bool)Ui.Program("Jeopardy", "NewVersion"));
            Assert.AreEqual("Do you want to upgrade to new version ?", Ui.Message);
        }

        [Test]
        public void WithoutArgumentTheDefaultBoardShows()
        {
            // The background picture must exist before Start loads it. It is deleted in the
            // finally block only after the form has taken the image.
            string background = Ui.Picture(Path.Combine(Ui.Bin, "baggrunde/baggrund.jpg"));
            try
            {
                Start();
                Assert.IsNotNull(Ui.Get<PictureBox>(game, "pictureBox1").Image);
            }
            finally
            {
                File.Delete(background);
            }
            for (int i = 0; i < 6; i++)
            {
                Assert.AreEqual("Kategori " + (i + 1), Labels[i].Text);
            }
            Assert.AreEqual("overskrift", Labels[36].Text);
            for (int i = 0; i < 30; i++)
            {
                // Each row's value is (i / 6 + 1) * 100. For example, i = 0 to 5 give 100, and i =
                // 29 gives 500.
                Assert.AreEqual(((i / 6 + 1) * 100).ToString(), Labels[6 + i].Text);
                Assert.IsTrue(Labels[6 + i].Visible);
            }
            // A later resize lays the board out again and keeps the category names.
            game.Width = game.Width - 20;
            Assert.AreEqual("Kategori 1", Labels[0].Text);
        }

        [Test]
        public void ABoardFileGivenAsArgumentIsLoaded()
        {
            string background = Ui.Picture(Path.Combine(Ui.Bin, "baggrunde/quiz.png"));
            try
            {
                Start(Path.Combine(Ui.Data, "Quiz.jpd"));
                Assert.IsNotNull(Ui.Get<PictureBox>(game, "pictureBox1").Image);
            }
            finally
            {
                File.Delete(background);
            }
            string[] cats = { "Dyr", "Byer", "Musik", "Sport", "Film", "Mad" };
            Assert.AreEqual("Quiz aften", Labels[36].Text);
            Assert.AreEqual(cats, Labels.Take(6).Select(l => l.Text).ToArray());
            for (int i = 0; i < 30; i++)
            {
                Questions q = (Questions)Labels[6 + i].Tag;
                // The column gives the category and the row gives the value. For example, i = 7
                // gives "Byer spm 200".
                Assert.AreEqual(cats[i % 6] + " spm " + (i / 6 + 1) * 100, q.Question);
                Assert.AreEqual(((i / 6 + 1) * 100).ToString(), q.Vaerdi);
            }
            // Cell 13 is the 300 question in Byer, the only one checked for a picture.
            Assert.AreEqual("spm.png", ((Questions)Labels[6 + 13].Tag).QuestPict);
            Assert.AreEqual(16f, Labels[0].Font.Size);
            Assert.AreEqual(System.Drawing.Color.FromArgb(-256), Labels[0].ForeColor);
            Assert.AreEqual(30, Ui.Get<int>(game, "ursvartid"));
            Assert.AreEqual("Opstart.wav", Ui.Get<string>(game, "lydopstart"));
        }

        [Test]
        public void IndlaesOpensABoardAndRefusesAFileThatIsNotXml()
        {
            Start();
            // The file dialog is answered by the armed timer, because clicking indlaesbtn blocks
            // until the dialog closes.
            Ui.Answer(Path.GetFullPath(Path.Combine(Ui.Data, "Quiz.jpd")));
            Ui.Click(Ui.Get<Button>(game, "indlaesbtn"));
            Assert.AreEqual("Quiz aften", Labels[36].Text);

            // A file that is not XML, and an XML file that is not a board (a category file), are
            // refused alike.
            string dir = Ui.TempDir();
            File.WriteAllText(Path.Combine(dir, "bad.jpd"), "ikke xml");
            File.WriteAllText(Path.Combine(dir, "kat.jpk"), "<Category DisplayName=\"Sport\"/>");
            foreach (string bad in new[] { "bad.jpd", "kat.jpk" })
            {
                // Message is reset so that the assertion below sees this file's message and not
                // the previous one.
                Ui.Message = null;
                // The file name answers the open dialog, and "OK" is handed to a second Answer
                // that closes the error message which follows.
                Ui.Answer(Path.Combine(dir, bad), "OK");
                Ui.Click(Ui.Get<Button>(game, "indlaesbtn"));
                Assert.AreEqual("Filen er ikke en gyldig Jeopardy fil", Ui.Message);
                // After a refused file, the loaded board stays as it was.
                Assert.AreEqual("Quiz aften", Labels[36].Text);
                Assert.AreEqual("Dyr", Labels[0].Text);
            }
        }

        [Test]
        public void GenstartBringsBackPlayedValues()
        {
            // The board is copied so that deleting it later leaves the test data intact.
            string file = Path.Combine(Ui.TempDir(), "Quiz.jpd");
            File.Copy(Path.Combine(Ui.Data, "Quiz.jpd"), file);
            Start(file);
            // Cell 4 is label 10, which is hidden once its question has been played.
            Done(Play(4));
            Assert.IsFalse(Labels[10].Visible);
            Ui.Click(Ui.Get<Button>(game, "genstartbtn"));
            Assert.IsTrue(Labels.Skip(6).Take(30).All(l => l.Visible));

            // A question still open is closed, and the player and score buttons come back.
            QuestionCtrl q = Play(5);
            Ui.Click(Ui.Get<Button>(game, "genstartbtn"));
            // Restarting removes the open question control from the picture box.
            Assert.IsFalse(Ui.Get<PictureBox>(game, "pictureBox1").Controls.Contains(q));
            Assert.IsTrue(Ui.Get<Button>(game, "spillerebtn").Visible && Ui.Get<Button>(game, "pointbtn").Visible);
            Assert.IsTrue(Ui.Get<ToolStripMenuItem>(game, "spillereToolStripMenuItem").Enabled && Ui.Get<ToolStripMenuItem>(game, "pointToolStripMenuItem").Enabled);
            Assert.IsTrue(Labels.Skip(6).Take(30).All(l => l.Visible));

            // A board file that is gone gives the default board, with its own category names.
            File.Delete(file);
            Ui.Click(Ui.Get<Button>(game, "genstartbtn"));
            Assert.AreEqual("Kategori 1", Labels[0].Text);
            Assert.AreEqual("Spørgsmål: 100", ((Questions)Labels[6].Tag).Question);
        }

        [Test]
        public void AQuestionShowsItsTextPictureClockAndAnswer()
        {
            string picture = Ui.Picture(Path.Combine(Ui.Bin, "billeder/spm.png"));
            Start(Path.Combine(Ui.Data, "Quiz.jpd"));
            // The picture can be deleted right after Play, because the question control has
            // already loaded it.
            QuestionCtrl q = Play(13);
            File.Delete(picture);
            PictureBox pictureBox = Ui.Get<PictureBox>(game, "pictureBox1");
            Assert.IsTrue(pictureBox.Controls.Contains(q));
            Assert.AreEqual("Byer", Ui.Get<Label>(q, "katlbl").Text);
            Assert.AreEqual("Byer spm 300", Ui.Get<Label>(q, "spmlbl").Text);
            Assert.IsNotNull(Ui.Get<PictureBox>(q, "billedepb").Image);
            Assert.IsFalse(Labels[0].Visible);

            Ui.Click(Ui.Get<Button>(q, "svarbtn"));
            Assert.AreEqual("Byer svar 300", Ui.Get<Label>(q, "svarlbl").Text);

            Label clock = Ui.Get<Label>(q, "urlbl");
            Timer timer = Ui.Get<Timer>(q, "timer1");
            // The clock starts at the board's answer time of 30.
            Assert.AreEqual("30", clock.Text);
            Assert.IsTrue(timer.Enabled);
            for (int i = 0; i < 30; i++)
            {
                // The tick handler is called directly, so no real seconds pass. Thirty calls count
                // the clock down to 0 and stop the timer.
                Ui.Call(q, "timer1_Tick", timer, EventArgs.Empty);
            }
            Assert.AreEqual("0", clock.Text);
            Assert.IsFalse(timer.Enabled);

            Done(q);
            Assert.IsFalse(pictureBox.Controls.Contains(q));
            Assert.IsTrue(q.IsDisposed);
            for (int i = 0; i < 30; i++)
            {
                // Only the played cell stays hidden.
                Assert.AreEqual(i != 13, Labels[6 + i].Visible);
            }
        }

        [Test]
        public void AnAnswerTimeOfZeroShowsNoClock()
        {
            Start();
            QuestionCtrl q = Play(0);
            // The default board's answer time of zero leaves the timer off and the clock hidden.
            Assert.IsFalse(Ui.Get<Timer>(q, "timer1").Enabled);
            Assert.IsFalse(Ui.Get<Label>(q, "urlbl").Visible);
        }

        [Test]
        public void RightAndWrongInAQuestionScoreRankAndLog()
        {
            Start(Path.Combine(Ui.Data, "Quiz.jpd"));
            PointFrm setup = Window("spillerebtn");
            string[] names = { "Test Anna", "Test Bo" };
            foreach (string name in names)
            {
                Ui.Click(Ui.Get<Button>(setup, "tilfoejbtn"));
                // The newest row is lowest on screen. Deleting today's results file first makes
                // the first Resultat read below come from this game.
                Rows(setup.Deltagere).Last().Navn = name;
                File.Delete(ResultFile(name));
            }
            setup.Close();

            // Cell 12 is row 2 and column 0, which is the Dyr question worth 300.
            QuestionCtrl q = Play(12);
            DeltagerUC[] rows = Rows(q.Deltagere);
            // Two players with equal scores share first place.
            Assert.AreEqual(new[] { 1, 1 }, rows.Select(d => d.Placering).ToArray());
            // The wrong answer costs 300 and the right one earns 300, which ranks the players 1
            // and 2.
            Ui.Click(Ui.Get<Button>(rows[1], "nejbtn"));
            Ui.Click(Ui.Get<Button>(rows[0], "jabtn"));
            Assert.AreEqual(300, rows[0].Point);
            Assert.AreEqual(-300, rows[1].Point);
            Assert.AreEqual(1, rows[0].Placering);
            Assert.AreEqual(2, rows[1].Placering);

            for (int i = 0; i < 2; i++)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(ResultFile(names[i]));
                XmlNode r = doc.SelectSingleNode("SpillerResultater/Resultat");
                Assert.AreEqual("Dyr", r["Category"].InnerText);
                Assert.AreEqual("300", r["CategoryValue"].InnerText);
                Assert.AreEqual("Dyr spm 300", r["Question"].InnerText);
                Assert.AreEqual(i == 0 ? "Yes" : "No", r["Correct"].InnerText);
            }
        }

        [Test]
        public void SpillereAddsNamesAndDeletesPlayers()
        {
            Start();
            // Double-clicking the picture box opens the player window, and Single also checks that
            // exactly one is open.
            Ui.DoubleClick(Ui.Get<PictureBox>(game, "pictureBox1"));
            PointFrm setup = Application.OpenForms.OfType<PointFrm>().Single();
            Assert.IsFalse(setup.GameMode);
            Assert.IsTrue(Ui.Get<Button>(setup, "tilfoejbtn").Visible);
            Ui.Click(Ui.Get<Button>(setup, "tilfoejbtn"));
            Ui.Click(Ui.Get<Button>(setup, "tilfoejbtn"));
            DeltagerUC[] rows = Rows(setup.Deltagere);
            rows[0].Navn = "A";
            rows[1].Navn = "B";
            Ui.Click(Ui.Get<Button>(rows[0], "delbtn"));
            Assert.AreEqual(1, setup.Deltagere.Antalspillere);
            Assert.AreEqual(new[] { "B" }, Rows(setup.Deltagere).Select(d => d.Navn).ToArray());

            // The list outlives the window and comes back in the next one.
            setup.Close();
            Assert.AreEqual("B", Rows(Window("spillerebtn").Deltagere)[0].Navn);
        }

        [Test]
        public void TheScoreWindowScoresTheLastQuestionChosen()
        {
            Start();
            PointFrm setup = Window("spillerebtn");
            Ui.Click(Ui.Get<Button>(setup, "tilfoejbtn"));
            Rows(setup.Deltagere)[0].Navn = "Test Score";
            setup.Close();

            PointFrm score = Window("pointbtn");
            Assert.IsTrue(score.GameMode);
            Assert.IsFalse(Ui.Get<Button>(score, "tilfoejbtn").Visible);
            DeltagerUC row = Rows(score.Deltagere)[0];
            // Before any question has been chosen, a right answer earns 0 points.
            Ui.Click(Ui.Get<Button>(row, "jabtn"));
            Assert.AreEqual(0, row.Point);
            score.Close();

            // The list outlives the question screen it was shown in.
            Done(Play(6));
            score = Window("pointbtn");
            Assert.IsFalse(score.Deltagere.IsDisposed);
            // The row taken from the first score window is still live. After cell 6 (value 200) is
            // chosen, a right answer adds 200.
            Ui.Click(Ui.Get<Button>(row, "jabtn"));
            Assert.AreEqual(200, row.Point);
            Assert.AreEqual("Pos 1", Ui.Get<Label>(row, "Navnlbl").Text);
        }

        [Test]
        public void AfslutClosesTheGame()
        {
            Start();
            Ui.Click(Ui.Get<Button>(game, "afslutbtn"));
            // The game counts as closed whether the form ends up disposed or only hidden.
            Assert.IsTrue(game.IsDisposed || !game.Visible);
        }
    }
}
