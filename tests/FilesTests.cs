/*
 * Requests the files pages with different query strings and checks what each renders. App.aspx
 * shows a convert form when it is given a file and a create form otherwise. FileChoice.aspx writes
 * a prompt above its picker that depends on fileExt, documentType and editor. SaveAs.aspx writes
 * the posted title and address into the page, encoded. The empty-folder help link appears only on
 * CustomSite, which has a help centre set.
 */
using Xunit;

namespace EVBERA.Web.Studio.Tests
{
    /// <summary>The files pages read the request; the pickers hold the file list and its empty-folder hints.</summary>
    [Collection("site")]
    public class FilesTests
    {
        /// <summary>
        /// The start of the file list element that every picker page holds.
        /// </summary>
        private const string Picker = "<ul id=\"filesMainContent\"";
        /// <summary>
        /// The marker of the type filter, present only on some picker pages.
        /// </summary>
        private const string Filter = "class=\"files-filter\"";

        private readonly Site _site;
        private readonly CustomSite _custom;

        public FilesTests(Site site, CustomSite custom)
        {
            _site = site;
            _custom = custom;
        }

        [Fact]
        public void AppConvertsANamedFileElseAsksForANameAndType()
        {
            // With a fileId the page offers conversion and asks for no name.
            var convert = _site.Html("/Products/Files/App.aspx?fileId=files-1");
            Assert.Contains("<div class=\"files-app-content \">", convert);
            Assert.Contains("<div class=\"files-app-baner\"></div>", convert);
            Assert.Contains("Create a copy in the editable format", convert);
            Assert.Contains("ConvertCheck", convert);
            Assert.Contains("ButtonConvert", convert);
            Assert.DoesNotContain("InputName", convert);

            // Without a fileId it asks for a name and offers the three create buttons.
            var create = _site.Html("/Products/Files/App.aspx");
            Assert.Contains("files-app-content-create", create);
            Assert.Contains("InputName", create);
            Assert.Contains("ButtonCreateDocument", create);
            Assert.Contains("ButtonCreateSpreadsheet", create);
            Assert.Contains("ButtonCreatePresentation", create);
            Assert.DoesNotContain("ButtonConvert", create);
        }

        [Fact]
        public void FileChoiceNamesTheExtensionOrTheEditorsTypeAboveThePicker()
        {
            // fileExt takes precedence over documentType: the prompt names the upper-cased
            // extension, and the type's own wording is absent.
            var ext = _site.Html("/Products/Files/FileChoice.aspx?fileExt=docx&documentType=DocumentsOnly&editor=true");
            Assert.Contains("<span>Choose a file of the DOCX format</span>", ext);
            Assert.DoesNotContain("Choose a document", ext);

            var type = _site.Html("/Products/Files/FileChoice.aspx?documentType=SpreadsheetsOnly&editor=true");
            Assert.Contains("<span>Choose a spreadsheet</span>", type);
            Assert.Contains(Filter, type);
            Assert.Contains(Picker, type);

            // None of these requests shows a prompt: one has no editor flag, one no editor, and
            // one an unknown type value. Of the three, only the PresentationsOnly one has the
            // filter.
            foreach (var query in new[] { "", "?documentType=PresentationsOnly", "?documentType=9&editor=true" })
            {
                var html = _site.Html("/Products/Files/FileChoice.aspx" + query);
                Assert.DoesNotContain("<span>Choose", html);
                Assert.Contains(Picker, html);
                Assert.Equal(query.StartsWith("?documentType=P"), html.Contains(Filter));
            }
        }

        [Fact]
        public void SaveAsEncodesTheTitleAndUrlFromTheRequest()
        {
            var html = _site.Html("/Products/Files/SaveAs.aspx?title=a%3Cb%22c&url=http%3A%2F%2Fx%2F%3Fa%3D1%26b%3D2");
            Assert.Contains("value=\"a&lt;b&quot;c\"", html);
            Assert.Contains("data-title=\"a&lt;b&quot;c\"", html);
            Assert.Contains("data-url=\"http://x/?a=1&amp;b=2\"", html);
            Assert.Contains(Picker, html);
            // The save-as picker has no type filter.
            Assert.DoesNotContain(Filter, html);
        }

        [Fact]
        public void PickerShowsEmptyFolderHintsAndTheHelpLinkOnlyWithTheSetting()
        {
            var html = _site.Html("/Products/Files/FileChoice.aspx");
            Assert.Contains("Create documents (.docx), spreadsheets (.xlsx) and presentations (.pptx)", html);
            Assert.Matches("<div id=\"emptyContainer\">\\s*<div id=\"hintCreatePanel\"", html);
            // The pattern requires the text after hintOpenPanel's colon to start with .docx and to
            // reach .pdf before the next tag.
            Assert.Matches("id=\"hintOpenPanel\"[^/]*/div>[^:]*: \\.docx, [^<]*\\.pdf", html);
            Assert.Matches("id=\"hintEditPanel\"[^/]*/div>[^:]*: \\.docx, [^<]*\\.xlsx", html);
            // Without the help centre setting no help link is rendered.
            Assert.DoesNotContain("Learn more", html);

            // The link is the help centre address followed by the documents path and opens in a
            // new window.
            Assert.Contains("<a href=\"" + CustomSite.HelpCenter + "/gettingstarted/documents.aspx\" target=\"_blank\">Learn more</a>",
                _custom.Html("/Products/Files/FileChoice.aspx"));
        }
    }
}
