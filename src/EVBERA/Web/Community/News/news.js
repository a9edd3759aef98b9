// Posts the news form back with its text: a postback whose target is not the cancel link stores
// the news item (EditNews.aspx) or the poll (EditPoll.aspx).
function submitNewsData(button) {
    var form = document.forms[0];
    NewsBlockButtons();
    if (form.__EVENTTARGET) {
        form.__EVENTTARGET.value = "";
    }
    form.submit();
}

function submitPollData(button) {
    submitNewsData(button);
}

// Marks the page's buttons disabled while the form posts.
function NewsBlockButtons() {
    var buttons = document.querySelectorAll("#actionNewsPage .button");
    for (var i = 0; i < buttons.length; i++) {
        buttons[i].className += " disable";
    }
}

// The plain text area is the news editor: it shows once the page has loaded.
window.addEventListener("load", function () {
    var editor = document.getElementById("ckEditor");
    if (editor) {
        editor.style.visibility = "visible";
    }
});

// Shows the preview panel with the typed caption and the text, as text the way the feed view
// shows it.
function GetPreviewFull() {
    var caption = document.querySelector("input[id$='_feedName']");
    var body = document.getElementById("feedPrevDiv_Body");
    document.getElementById("feedPrevDiv_Caption").value = caption ? caption.value : "";
    body.textContent = document.getElementById("ckEditor").value;
    body.style.whiteSpace = "pre-wrap";
    document.getElementById("feedPrevDiv").style.display = "block";
}

function HidePreview() {
    document.getElementById("feedPrevDiv").style.display = "none";
}
