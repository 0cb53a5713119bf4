using System;

namespace Jeopardy
{
    /// <summary>
    /// One question on the board. Form1 keeps it in the Tag of its value label, QuestionCtrl shows
    /// it, and DeltagerUC scores and logs it.
    /// </summary>
    public class Questions
    {
        private string fKategori = "";
        private string fVaerdi = "";
        private string fQuestion = "";
        private string fAnswer = "";
        private string fQuestPict = "";
        private string fAnswerPict = "";
        /// <summary>
        /// A question is shown until it has been played.
        /// </summary>
        private bool fIsVisible = true;
        public Questions() { }
        public string Kategori
        {
            get { return fKategori; }
            set { fKategori = value; }
        }
        /// <summary>
        /// The value as text, e.g. "300".
        /// </summary>
        public string Vaerdi
        {
            get { return fVaerdi; }
            set { fVaerdi = value; }
        }
        public string Question
        {
            get { return fQuestion; }
            set { fQuestion = value; }
        }
        public string Answer
        {
            get { return fAnswer; }
            set { fAnswer = value; }
        }
        /// <summary>
        /// Picture file names, looked up in the billeder folder beside the program.
        /// </summary>
        public string QuestPict
        {
            get { return fQuestPict; }
            set { fQuestPict = value; }
        }
        public string AnswerPict
        {
            get { return fAnswerPict; }
            set { fAnswerPict = value; }
        }
        public bool IsVisible
        {
            get { return fIsVisible; }
            set { fIsVisible = value; }
        }
    }
}
