/*
 * Shows a small borderless modal dialog while a browser completes a Xero login, and receives the
 * browser's redirect on a local HttpListener bound to the configured callback URI.
 * PerformLoginAsync starts the listener, queues one receive and opens the login URL. It then
 * blocks until GetContextCallBack has stored the redirect request in _context and signalled
 * _waiter. Next it checks state, extracts the authorization code, writes an HTML reply to the
 * browser, exchanges the code for a token through the XeroClient and sets DialogResult to OK.
 * Cancel and Destroy stop the listener, which ends the pending receive inside the callback, so the
 * waiting login fails instead of blocking.
 */
using Serilog;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xero.NetStandard.OAuth2.Client;
using Xero.NetStandard.OAuth2.Token;

namespace IxsaLia.DataSync.Extensibility.Services
{
    public sealed class LoginMessageBox : Form
    {
        private readonly Panel _plHeader = new Panel();
        private readonly Panel _plBody = new Panel();
        private readonly Panel _plFooter = new Panel();
        private readonly FlowLayoutPanel _flpButtons = new FlowLayoutPanel();
        private readonly Label _lblTitle;
        private readonly Label _lblMessage;

        private const string LoginMessage = "Successfully Logged In";
        private const string ErrorMessage = "An error has occurred. Please try again.";

        /// <summary>
        /// Created lazily by PerformLoginAsync and set back to null by Cancel and Destroy, so a
        /// later login on the same instance builds a new listener.
        /// </summary>
        private HttpListener _listener;
        /// <summary>
        /// Written by GetContextCallBack on a thread-pool thread and read by PerformLoginAsync only
        /// after _waiter is signalled; it stays null when no usable redirect arrived.
        /// </summary>
        private HttpListenerContext _context;
        /// <summary>
        /// A new event is made for each login, then disposed and cleared after the wait; the
        /// callback's null-conditional Set copes with it being null.
        /// </summary>
        private ManualResetEvent _waiter;

        /// <summary>
        /// Private, so instances come only from Create, which runs Init to fill the labels and add
        /// the Cancel button before the form is shown.
        /// </summary>
        private LoginMessageBox()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.White;
            StartPosition = FormStartPosition.CenterScreen;

            MinimizeBox = false;
            MaximizeBox = false;
            ShowIcon = false;

            // Fixed 400 by 200 size; with FormBorderStyle.None there is no title bar, so the
            // header label shows the title instead.
            Width = 400;
            Height = 200;

            _lblTitle = new Label();
            _lblTitle.Font = new Font("Open Sans", 10, FontStyle.Bold);
            _lblTitle.Dock = DockStyle.Fill;
            _lblTitle.TextAlign = ContentAlignment.MiddleLeft;

            _lblMessage = new Label();
            _lblMessage.Font = new Font("Open Sans", 10);
            _lblMessage.Dock = DockStyle.Fill;
            _lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // AutoSize off lets the docked label fill the body, and the extra 25 pixels of top
            // padding push the centred message down from the header.
            _lblMessage.AutoSize = false;
            _lblMessage.Padding = new Padding(0, 25, 0, 0);

            // Right-to-left flow places the first added button at the right edge of the footer.
            _flpButtons.FlowDirection = FlowDirection.RightToLeft;
            _flpButtons.Dock = DockStyle.Fill;

            _plHeader.Dock = DockStyle.Top;
            _plHeader.Padding = new Padding(20);
            _plHeader.Height = 60;
            _plHeader.Controls.Add(_lblTitle);

            _plBody.Dock = DockStyle.Fill;
            _plBody.Padding = new Padding(20);
            _plBody.Controls.Add(_lblMessage);

            _plFooter.Dock = DockStyle.Bottom;
            _plFooter.BackColor = Color.FromArgb(240, 240, 240);
            _plFooter.Padding = new Padding(10);
            _plFooter.Height = 60;
            _plFooter.Controls.Add(_flpButtons);

            Controls.Add(_plHeader);
            Controls.Add(_plBody);
            Controls.Add(_plFooter);
        }

        /// <summary>
        /// With title left as null, the header shows no title text.
        /// </summary>
        internal static LoginMessageBox Create(string message, string title = null)
        {
            var loginMessageBox = new LoginMessageBox();

            loginMessageBox.Init(message, title);
            return loginMessageBox;
        }

        internal async Task<IXeroToken> PerformLoginAsync(XeroClient client, Xero.NetStandard.OAuth2.Config.XeroConfiguration config, string loginUrl, string responseHtml)
        {
            // An existing listener on this instance is reused, and only its first creation adds
            // CallbackUri as the prefix; HttpListener rejects prefixes that do not end in a slash,
            // so CallbackUri must end with one.
            if (_listener == null)
            {
                _listener = new HttpListener();
                _listener.Prefixes.Add(config.CallbackUri.ToString());
            }
            _listener.Start();
            Log.Debug("Listening on {ListenerUri}", config.CallbackUri);

            // Created before BeginGetContext so the callback can never run before the event
            // exists; otherwise its Set would be skipped and the WaitOne below would never return.
            _waiter = new ManualResetEvent(false);
            // Only one request is received: the first request to reach the listener decides the
            // outcome, and no further receive is queued.
            var result = _listener.BeginGetContext(GetContextCallBack, _listener);

            // OpenBrowser may return null, which using accepts; disposing the Process at the end
            // releases its handle and does not close the browser.
            using (OpenBrowser(loginUrl))
            {
                IXeroToken token;
                try
                {
                    // Two waits are needed: the async result can complete before the callback has
                    // finished, so only _waiter proves the callback is done with _context.
                    // _context stays null after Cancel, Destroy or an "error" redirect.
                    result.AsyncWaitHandle.WaitOne();

                    _waiter.WaitOne();
                    _waiter.Dispose();
                    _waiter = null;

                    if (_context == null)
                    {
                        throw new Exception("Xero login was cancelled or returned an error.");
                    }

                    // When a state is configured, a mismatch throws inside GetRequestAuthCode and
                    // lands in the catch below.
                    var authCode = GetRequestAuthCode(_context.Request, config.State);
                    if (string.IsNullOrWhiteSpace(authCode))
                    {
                        // The error page is sent before throwing so the browser tab gets a reply
                        // instead of waiting on an open request.
                        responseHtml = string.Format(responseHtml, ErrorMessage);
                        await SendResponseAsync(_context.Response, responseHtml);
                        throw new Exception("Failed to retrieve auth code from Xero login request.");
                    }

                    // The browser is answered before the code is exchanged, so the tab can be
                    // closed while the token request runs.
                    responseHtml = string.Format(responseHtml, LoginMessage);
                    await SendResponseAsync(_context.Response, responseHtml);

                    token = await client.RequestAccessTokenAsync(authCode);
                    if (token == null)
                    {
                        throw new Exception("Failed to receive access token from Xero login request.");
                    }

                    // Cleared so that a later PerformLoginAsync on this instance starts without
                    // the request already served.
                    _context = null;
                }
                catch (Exception ex)
                {
                    // Every failure is logged and rethrown unchanged, so DialogResult stays unset
                    // and the caller sees the original exception.
                    Log.Error(ex, "Error during login. " + ex.Message);
                    throw;
                }

                // Setting DialogResult on a modal form ends ShowDialog with OK.
                DialogResult = DialogResult.OK;
                return token;
            }
        }

        private string GetRequestAuthCode(HttpListenerRequest request, string state = null)
        {
            try
            {
                // A null or empty state skips the check and accepts any code in the query;
                // QueryString gives null when code is absent, which the caller treats as failure.
                if (string.IsNullOrEmpty(state))
                {
                    return request.QueryString["code"];
                }
                else
                {
                    // Exact, case-sensitive match: for example an expected state abc with a
                    // returned state ABC throws Invalid state.
                    if (request.QueryString["state"] == state)
                    {
                        return request.QueryString["code"];
                    }
                    throw new Exception("Invalid state.");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Disposed or stopped listeners surface here as ObjectDisposedException or
        /// HttpListenerException after Cancel or Destroy; those are swallowed. An "error" redirect
        /// is logged and leaves _context unset. _waiter is set on every path.
        /// </summary>
        private void GetContextCallBack(IAsyncResult result)
        {
            var listener = (HttpListener)result.AsyncState;
            try
            {
                // EndGetContext must be called on the listener that began the receive, which is
                // why that listener travels in AsyncState.
                var context = listener.EndGetContext(result);

                // An OAuth error redirect such as ?error=access_denied is only logged, so the
                // login fails; any other request is stored, even one without a code.
                if (context.Request.QueryString.AllKeys.Contains("error"))
                {
                    Log.Error("Login redirect returned an error: {Error} {ErrorDescription}", context.Request.QueryString["error"], context.Request.QueryString["error_description"]);
                }
                else
                {
                    _context = context;
                }
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (HttpListenerException)
            {
                return;
            }
            catch (Exception ex)
            {
                // Other failures are logged but not rethrown, since nothing awaits this callback;
                // _context is assigned last, so it stays null and the login reports failure.
                Log.Error(ex, "Error while receiving the login redirect. " + ex.Message);
            }
            finally
            {
                _waiter?.Set();
            }
        }

        private async Task SendResponseAsync(HttpListenerResponse response, string responseString)
        {
            // Length, status and content type must be set before the first write to the output
            // stream, which sends the headers.
            var buffer = Encoding.UTF8.GetBytes(responseString);
            response.ContentLength64 = buffer.Length;
            response.StatusCode = (int)HttpStatusCode.OK;
            response.ContentType = "text/html";
            var output = response.OutputStream;
            await output.WriteAsync(buffer, 0, buffer.Length);
            // Closing the output stream completes the response and delivers it to the browser.
            output.Close();
        }

        private static Process OpenBrowser(string url)
        {
            try
            {
                // Starting a URL directly works only where shell execution is on by default; where
                // it is off this throws and the platform fallbacks below run.
                return Process.Start(new ProcessStartInfo(url));
            }
            catch
            {
                if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows))
                {
                    // cmd treats & as a command separator, so each one is escaped to keep the
                    // whole query in the argument: a=1&b=2 becomes a=1^&b=2.
                    url = url.Replace("&", "^&");
                    return Process.Start(new ProcessStartInfo("cmd", $"/c start {url}") { CreateNoWindow = true });
                }
                else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux))
                {
                    return Process.Start("xdg-open", url);
                }
                else if (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX))
                {
                    return Process.Start("open", url);
                }
                else
                {
                    // A bare throw rethrows the original Process.Start exception on any other
                    // platform.
                    throw;
                }
            }
        }

        private void Init(string message, string title)
        {
            _lblMessage.Text = message;
            _lblTitle.Text = title;

            InitButtons();
        }

        private void InitButtons()
        {
            // Cancel is the only button, and ButtonClick recognises it by this exact caption.
            AddButton("Cancel");
        }

        private void ButtonClick(object sender, System.EventArgs e)
        {
            var button = (Button)sender;
            if (button.Text == "Cancel")
            {
                // Stopping the listener aborts the pending receive, so GetContextCallBack signals
                // _waiter with _context null and the background login fails instead of waiting for
                // a redirect.
                _listener?.Stop();
                _listener = null;
                DialogResult = DialogResult.Cancel;
            }

            // Close runs for any button; a form shown with ShowDialog is only hidden by Close, so
            // Destroy is still needed to dispose it.
            Close();
        }

        private void AddButton(string caption)
        {
            var button = new Button();

            button.Text = caption;
            button.Font = new Font("Open Sans", 8);
            button.BackColor = Color.FromArgb(225, 225, 225);
            button.Padding = new Padding(3);
            button.Height = 30;
            button.Click += ButtonClick;

            _flpButtons.Controls.Add(button);
        }

        internal void Destroy()
        {
            // The listener is stopped before the form is disposed so that a login still waiting
            // for the redirect is released.
            _listener?.Stop();
            _listener = null;
            this.Dispose();
        }
    }
}
