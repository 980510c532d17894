/*
 * Tests XeroAuthService with a real sign-in token that XeroClient obtains for a fixed code.
 * GetAccessTokenAsync refreshes through a refresh token, remembers in MemoryCache.Default which
 * refresh token each new one replaced, and serves a repeated request from the cache. When a
 * refresh fails, the service falls back to the previous token stored under a RefreshToken- key.
 * GetXeroUserIdFromToken reads a user id from the access token and throws when there is none.
 * SignIn runs a browser login and completes once the redirect reaches the callback URI.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Caching;
using System.Threading;
using System.Threading.Tasks;
using IxsaLia.DataSync.Extensibility.Services;
using Xero.NetStandard.OAuth2.Client;
using Xero.NetStandard.OAuth2.Config;
using Xero.NetStandard.OAuth2.Token;
using Xunit;

namespace IxsaLia.DataSync.Tests
{
    public class XeroAuthServiceTests
    {
        /// <summary>
        /// The callback port only matters to SignIn, which passes a free one. A fresh State guid
        /// for each configuration keeps every login distinct.
        /// </summary>
        private static XeroConfiguration Config(int port = 1) => new XeroConfiguration
        {
            AppName = "DataSync tests",
            CallbackUri = new Uri($"http://127.0.0.1:{port}/callback/"),
            ClientId = "client",
            ClientSecret = "secret",
            Scope = "openid practicemanager offline_access",
            State = Guid.NewGuid().ToString()
        };

        /// <summary>
        /// Blocks on the async call with .Result to get a real access and refresh token pair for
        /// the other tests to work from.
        /// </summary>
        private static IXeroToken SignedIn(XeroConfiguration config) =>
            new XeroClient(config).RequestAccessTokenAsync("code").Result;

        [Fact]
        public async Task AccessTokenIsRefreshedOnceThenServedFromTheCache()
        {
            var config = Config();
            var service = new XeroAuthService(config);
            var signIn = SignedIn(config);

            // A refresh must issue a new refresh token for the same user, and the service must
            // remember which refresh token the new one replaced.
            var refreshed = await service.GetAccessTokenAsync(signIn.RefreshToken);
            Assert.NotEqual(signIn.RefreshToken, refreshed.RefreshToken);
            Assert.Equal(service.GetXeroUserIdFromToken(signIn), service.GetXeroUserIdFromToken(refreshed));
            Assert.Equal(signIn.RefreshToken, service.GetPreviousRefreshToken(refreshed.RefreshToken));

            // Asking again with the new refresh token must return the same access and refresh
            // tokens that the first refresh produced.
            var cached = await service.GetAccessTokenAsync(refreshed.RefreshToken);
            Assert.Equal(refreshed.AccessToken, cached.AccessToken);
            Assert.Equal(refreshed.RefreshToken, cached.RefreshToken);
        }

        [Fact]
        public async Task FailedRefreshFallsBackToThePreviousRefreshToken()
        {
            var config = Config();
            var service = new XeroAuthService(config);
            var signIn = SignedIn(config);
            var lost = "lost-" + Guid.NewGuid();
            // Seeds the cache as if the lost token had replaced the sign-in refresh token, then
            // asks with the lost token wrapped in double quotes. The unquoted cache key must still
            // be found, and the service must refresh with the stored previous token and return a
            // token for the same user.
            MemoryCache.Default.Add("RefreshToken-" + lost, signIn.RefreshToken, DateTimeOffset.UtcNow.AddMinutes(5));

            var token = await service.GetAccessTokenAsync("\"" + lost + "\"");
            Assert.Equal(service.GetXeroUserIdFromToken(signIn), service.GetXeroUserIdFromToken(token));

            // A token with no cached predecessor ends in a plain Exception with a fixed message,
            // while an empty string is refused with ArgumentException.
            var error = await Assert.ThrowsAsync<Exception>(() => service.GetAccessTokenAsync("unknown-" + Guid.NewGuid()));
            Assert.Equal("Failed to refresh access token.", error.Message);
            await Assert.ThrowsAsync<ArgumentException>(() => service.GetAccessTokenAsync(""));
        }

        [Fact]
        public void UserIdIsReadFromTheAccessToken()
        {
            var service = new XeroAuthService(Config());
            Assert.NotEqual(Guid.Empty, service.GetXeroUserIdFromToken(SignedIn(Config())));

            // A JWT written with no claims at all makes GetXeroUserIdFromToken throw.
            var noClaim = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler().WriteToken(new System.IdentityModel.Tokens.Jwt.JwtSecurityToken());
            Assert.Throws<Exception>(() => service.GetXeroUserIdFromToken(new XeroOAuth2Token { AccessToken = noClaim }));
        }

        [Fact]
        public void SignInTakesTheCodeFromTheBrowserRedirect()
        {
            // Finds a free loopback port for the callback URI, in the same way as the HTTP tests.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var config = Config(port);

            // The "browser": a command on PATH that, given the login URL, sends the redirect a
            // signed-in browser would send, with a code and the state of the login URL.
            var bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "browser-" + Guid.NewGuid())).FullName;
            // Naming the script xdg-open and putting its folder first on PATH makes it the command
            // found under that name. The script backgrounds itself with an ampersand and discards
            // its output.
            var browser = Path.Combine(bin, "xdg-open");
            File.WriteAllText(browser, "#!/bin/sh\nexec python3 -c '\nimport sys, urllib.parse as p, urllib.request as r\nq = p.parse_qs(p.urlparse(sys.argv[1]).query)\nr.urlopen(q[\"redirect_uri\"][0] + \"?code=abc&state=\" + p.quote(q[\"state\"][0])).read()\n' \"$1\" >/dev/null 2>&1 &\n");
            // The script must carry the execute bit to run from PATH.
            System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            // PATH is changed for the whole process and restored once the thread ends or the wait
            // times out.
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + path);

            IXeroToken token = null;
            Exception failure = null;
            // SignIn runs on its own STA thread, which pumps Windows Forms messages with DoEvents
            // while it polls the task and reads the result only after IsCompleted.
            var ui = new Thread(() =>
            {
                // Any exception is stored in failure and asserted on the test thread, because a
                // throw on this thread would not fail the test by itself.
                try
                {
                    // Twice on the same redirect address: the first sign-in must free it.
                    for (var i = 0; i < 2; i++)
                    {
                        var signIn = new XeroAuthService(config).SignIn();
                        while (!signIn.IsCompleted) { System.Windows.Forms.Application.DoEvents(); Thread.Sleep(10); }
                        token = signIn.GetAwaiter().GetResult();
                    }
                }
                catch (Exception e) { failure = e; }
            });
            ui.SetApartmentState(ApartmentState.STA);
            // IsBackground keeps a stuck thread from holding the process open, and Join waits
            // sixty seconds at most.
            ui.IsBackground = true;
            ui.Start();
            var finished = ui.Join(TimeSpan.FromSeconds(60));
            Environment.SetEnvironmentVariable("PATH", path);

            Assert.True(finished, "sign-in did not finish");
            Assert.Null(failure);
            Assert.NotNull(token.RefreshToken);
            // The token from the second sign-in must carry a refresh token, a PRACTICEMANAGER
            // tenant and a non-empty user id.
            Assert.Contains(token.Tenants, t => t.TenantType == "PRACTICEMANAGER");
            Assert.NotEqual(Guid.Empty, new XeroAuthService(config).GetXeroUserIdFromToken(token));
        }
    }
}
