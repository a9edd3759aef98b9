// The new forum form of NewForum.aspx: create posts its values back to the page, cancel goes back.
var ForumManager = {
    BlockButtons: function (unblock) {
        var buttons = document.querySelectorAll("#forum_fmContent .big-button-container .button");
        for (var i = 0; i < buttons.length; i++) {
            buttons[i].style.pointerEvents = unblock ? "" : "none";
            buttons[i].classList.toggle("disable", !unblock);
        }
    },

    CancelForum: function (url) {
        location.href = url || "Default.aspx";
    }
};

var ForumMakerProvider = {
    SaveThreadCategory: function () {
        var value = function (id) {
            var element = document.getElementById(id);
            return element ? element.value : "";
        };
        var form = new URLSearchParams();
        form.append("categoryID", value("forum_fmCategoryID"));
        form.append("categoryName", value("forum_fmCategoryName"));
        form.append("categoryDescription", value("forum_fmCategoryDescription"));
        form.append("threadName", value("forum_fmThreadName"));
        form.append("threadDescription", value("forum_fmThreadDescription"));
        ForumManager.BlockButtons();
        fetch(location.href, { method: "POST", body: form, credentials: "same-origin" }).then(function (response) {
            return response.text().then(function (text) {
                ForumManager.BlockButtons(true);
                if (response.ok) {
                    document.getElementById("forum_fmContent").style.display = "none";
                    document.getElementById("forum_fmInfo").style.display = "";
                } else {
                    document.getElementById("forum_fmMessage").textContent = text;
                }
            });
        });
    }
};
