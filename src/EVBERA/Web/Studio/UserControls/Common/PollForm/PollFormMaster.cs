/*
 * Renders a poll form as raw text inputs whose names are built from the control's UniqueID. On a
 * postback, OnInit reads those same names back from the request form. Render writes the question
 * and one box per answer, plus one empty box, never fewer than two. OnInit reads answer0, answer1
 * and so on until the first missing name and keeps only the non-blank ones. Because this happens
 * in OnInit, Question and Answers hold the posted values before the page's later events use them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using EVBERA.Web.Studio.PublicResources;

namespace EVBERA.Web.Studio.UserControls.Common.PollForm
{
    /// <summary>
    /// A poll's question and its answers as text boxes: the answers given and an empty one, two at
    /// the least. A postback fills Question and Answers (empty answers left out) from the boxes.
    /// </summary>
    public class PollFormMaster : Control
    {
        /// <summary>
        /// These defaults make a first render show an empty question and two empty answer boxes.
        /// </summary>
        public PollFormMaster()
        {
            Question = "";
            Answers = new List<string>();
        }

        public string Question { get; set; }

        public List<string> Answers { get; set; }

        /// <summary>
        /// The UniqueID prefix keeps the names distinct when several of these controls share a
        /// page. For example, a UniqueID of ctl00$poll gives ctl00$poll$answer0.
        /// </summary>
        private string FieldName(string name)
        {
            return UniqueID + "$" + name;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // On a first request the properties keep whatever the page set.
            if (!Page.IsPostBack) return;
            var form = Page.Request.Form;
            // A missing question field becomes an empty string, not null.
            Question = (form[FieldName("question")] ?? "").Trim();
            // The loop stops at the first index with no field, so the boxes must be numbered
            // without gaps, as Render writes them. A blank box in the middle is still posted and
            // only skipped, so the answers after it are read.
            for (var i = 0; form[FieldName("answer" + i)] != null; i++)
            {
                var answer = form[FieldName("answer" + i)].Trim();
                if (answer.Length > 0) Answers.Add(answer);
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div class=\"headerPanelSmall\"><b>{0}:</b></div>", Resource.PollQuestion);
            WriteTextBox(writer, "question", Question);
            writer.Write("<div class=\"headerPanelSmall\"><b>{0}:</b></div>", Resource.PollAnswers);
            // Appending two empty strings and then taking max(count + 1, 2) gives the answers plus
            // one empty box, with at least two boxes. With 0 answers that is two empty boxes; with
            // 1 answer, it and one empty box; with 3 answers, four boxes.
            var answers = Answers.Concat(new[] { "", "" }).Take(Math.Max(Answers.Count + 1, 2)).ToList();
            for (var i = 0; i < answers.Count; i++)
            {
                WriteTextBox(writer, "answer" + i, answers[i]);
            }
        }

        private void WriteTextBox(HtmlTextWriter writer, string name, string value)
        {
            // HtmlAttributeEncode keeps a value that contains quotes or ampersands inside the
            // value attribute.
            writer.Write("<div><input type=\"text\" class=\"textEdit\" style=\"width: 100%\" name=\"{0}\" value=\"{1}\" /></div>",
                FieldName(name), HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
