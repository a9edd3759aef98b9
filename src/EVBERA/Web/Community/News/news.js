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
