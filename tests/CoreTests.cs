/*
 * Runs the core pages against two sites. Site uses the default settings; CustomSite starts with
 * custom mode on and a help centre address set. The tests compare how the branding page, the start
 * page and the projects master answer on each site for anonymous, member and administrator
 * requests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Xunit;

namespace EVBERA.Web.Studio.Tests
{
    /// <summary>The same site with custom mode on and a help centre set.</summary>
    public class CustomSite : Site
    {
        /// <summary>
        /// FilesTests also uses this address to build the expected help link.
        /// </summary>
        public const string HelpCenter = "https://help.example.org";

        /// <summary>
        /// These settings are passed to the Site constructor and override the defaults for this
        /// site only.
        /// </summary>
        public CustomSite() : base(new Dictionary<string, string> { { "core.custom-mode", "true" }, { "web.help-center", HelpCenter } })
        {
        }
    }

    [Collection("site")]
    public class CoreTests
    {
        private const string Branding = "/UserControls/Settings/branding.aspx";

        private readonly Site _site;
        private readonly CustomSite _custom;

        public CoreTests(Site site, CustomSite custom)
        {
            _site = site;
            _custom = custom;
        }

        [Fact]
        public void BrandingPageRedirectsAnonymousAndCustomModeAndShowsSettingsToSignedIn()
        {
            var anonymous = _site.Get(Branding);
            Assert.Equal(HttpStatusCode.Found, anonymous.StatusCode);
            // Anonymous visitors are redirected to the start page with after_auth=true.
            Assert.Equal("/Default.aspx?after_auth=true", anonymous.Headers.Location.OriginalString);

            var custom = _custom.Get(Branding, Site.Admin);
            Assert.Equal(HttpStatusCode.Found, custom.StatusCode);
            // In custom mode even the administrator is redirected, to the start page without the
            // query.
            Assert.Equal("/Default.aspx", custom.Headers.Location.OriginalString);

            foreach (var user in new[] { Site.Admin, _site.AddUser("member.branding@portal.local") })
            {
                var html = _site.Html(Branding, user);
                Assert.Contains("EVBERA Portal", html);
                // The tenant shows as 1 and the customer element is empty, for both the
                // administrator and a member.
                Assert.Contains("<dd id=\"brandingTenantId\">1</dd>", html);
                Assert.Contains("<dd id=\"brandingCustomerId\"></dd>", html);
                Assert.Contains("id=\"studio_sidePanel\"", html);
            }
        }

        [Fact]
        public void StartPageChallengesAnonymousSignInAndShowsTheUserAndTheProducts()
        {
            var anonymous = _site.Get("/Default.aspx?after_auth=true");
            // That start-page address answers 401 with a single Basic challenge for anonymous
            // requests.
            Assert.Equal(HttpStatusCode.Unauthorized, anonymous.StatusCode);
            Assert.Equal("Basic", anonymous.Headers.WwwAuthenticate.Single().Scheme);
            // The anonymous start page links to that challenging address as "Sign in".
            Assert.Contains("<a href=\"Default.aspx?after_auth=true\">Sign in</a>", _site.Html("/"));

            var html = _site.Html("/", Site.Admin);
            Assert.Contains("Portal Administrator", html);
            Assert.DoesNotContain("Sign in", html);
            Assert.Contains("<a href=\"Products/Community/Modules/Forum/Default.aspx\">Forum</a>", html);
            Assert.Contains("<a href=\"UserControls/Settings/branding.aspx\">Branding</a>", html);
        }

        [Fact]
        public void ProjectsMasterCarriesTheUsersEmailInTheAppTagUnlessCustomMode()
        {
            // The address has an apostrophe and a plus so that its encoding can be checked.
            var user = _site.AddUser("o'neil+tag@portal.local");
            Assert.Contains("app-argument=http://127.0.0.1:", _site.Html("/Products/Projects/Tasks.aspx", user));
            // The e-mail is percent-encoded with lower-case escapes: ' becomes %27, + becomes %2b
            // and @ becomes %40.
            Assert.Contains("/?email=o%27neil%2btag%40portal.local\" />", _site.Html("/Products/Projects/Tasks.aspx", user));
            // Without a signed-in user the e-mail value is empty.
            Assert.Contains("/?email=\" />", _site.Html("/Products/Projects/Tasks.aspx"));
            // In custom mode the app meta tag is left out entirely.
            Assert.DoesNotContain("apple-itunes-app", _custom.Html("/Products/Projects/Tasks.aspx", Site.Admin));
        }
    }
}
