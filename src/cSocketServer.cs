/*
 * Serves a small HTTP-style remote control over raw TCP. StartServer listens on every interface,
 * and an accept loop gives each connection its own task, which reads one chunk, URL-decodes it and
 * passes it to ParseApiRequest. That method matches an api.html query ending in a literal '$',
 * checks the PIN, passes cmd and value to cG.f_MAIN.RemoteClick, and replies with a rebuilt
 * rcpanel.html page for web=yes, an XML dump for GET, or a short '!' echo; errors come back as '#'
 * text. All concurrent requests share the runVal field.
 */
using QRCoder;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using static System.Windows.Forms.DataFormats;

using System.Xml.Linq;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.Security.Policy;
using System.Text;
using System.Text.RegularExpressions;

namespace waterBoard7
{
    internal class cSocketServer
    {
        private TcpListener _server;
        private bool _isRunning;
        private int _port;
        private CancellationTokenSource _cts;
        public cSocketServer(int port)
        {
            _port = port;
        }
        public void StartServer()
        {
            // A second call while running is ignored; after StopServer a fresh listener and token
            // source are made.
            if (_isRunning)
                return; // Zaten çalışıyor

            _cts = new CancellationTokenSource();
            _server = new TcpListener(IPAddress.Any, _port);
            _server.Start();
            _isRunning = true;

            Console.WriteLine($"Server {_port} portunda başlatıldı.");
            // The accept loop runs on the thread pool, so StartServer returns as soon as the
            // listener is up.
            Task.Run(() => AcceptClientsAsync(_cts.Token));
        }
        public void StopServer()
        {
            if (!_isRunning)
                return; // Zaten durmuş

            _cts.Cancel();
            // Stopping the listener makes the pending accept fail, which ends the loop through one
            // of its catch blocks; the accept call itself is not given the token.
            _server.Stop();
            _isRunning = false;

            Console.WriteLine("Server durduruldu.");
        }

        private async Task AcceptClientsAsync(CancellationToken token)
        {
            try
            {
                while (!token.IsCancellationRequested)
                {
                    TcpClient client = await _server.AcceptTcpClientAsync();
                    Console.WriteLine("Yeni bağlantı kabul edildi.");

                    // İstemciyi paralel işle
                    _ = Task.Run(() => HandleClientAsync(client, token));
                }
            }
            catch (ObjectDisposedException)
            {
                // Server kapatıldığında normal
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Hata: {ex.Message}");
            }
        }
        private async Task HandleClientAsync(TcpClient client, CancellationToken token)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    // 1. Gelen HTTP isteğini oku
                    byte[] buffer = new byte[1024];
                    // Only this one read of up to 1024 bytes is parsed; anything sent later is
                    // ignored, and 0 bytes means the client closed without sending.
                    int bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length, token);
                    if (bytesRead == 0) return;

                    string request = System.Text.Encoding.UTF8.GetString(buffer, 0, bytesRead);

                    string responseMessage = ParseApiRequest(UrlDecode(request));
                    byte[] responseBytes = System.Text.Encoding.UTF8.GetBytes(responseMessage);
                    // The reply is the whole raw response with status line and headers; disposing
                    // the client afterwards closes the connection, which ends bodies sent without
                    // Content-Length.
                    await stream.WriteAsync(responseBytes, 0, responseBytes.Length, token);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"İstemci hatası: {ex.Message}");
            }
        }

        /// <summary>
        /// Null or empty input comes back unchanged; otherwise '+' becomes a space and percent
        /// escapes such as '%20' are decoded.
        /// </summary>
        public static string UrlDecode(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            // Önce '+' karakterlerini boşluğa çeviriyoruz
            s = s.Replace("+", " ");

            // Daha sonra kalan URL-encoded karakterleri decode ediyoruz
            return WebUtility.UrlDecode(s);
        }

        /// <summary>
        /// Refreshed by each request and read by ReHTML; requests run on parallel tasks, so one can
        /// replace it while another is building its page.
        /// </summary>
        List<Dictionary<string, object>> runVal;
        private readonly object _pinFailLock = new object();
        private string ParseApiRequest(string request)
        {
            // Ends in a blank line, so bodies appended to it need no separator; the XML header
            // stops one line short because the GET case appends Content-Length first.
            string sHTTPHeader = "HTTP/1.1 200 OK\r\nContent-Type: text/html; charset=UTF-8\r\n\r\n";
            string sUTF8Header = "HTTP/1.1 200 OK\r\nContent-Type: application/xml; charset=UTF-8\r\n";

            string sRes = "";

            bool bIsWEB = false;
            bool bIsWEBLOGIN = false;
            // Both markers are searched for anywhere in the raw request text, not only in the
            // query.
            if (request.Contains("web=yes"))
                bIsWEB = true;
            if (request.Contains("logon.html"))
                bIsWEBLOGIN = true;

            try
            {
                runVal = cG.f_MAIN.RunningValues();

                // Example: 'GET /api.html?pin=12&cmd=set_home_score&value=3&web=yes$ HTTP/1.1'
                // gives pin 12, cmd set_home_score, value 3, web yes. Each part is optional but is
                // captured only in the order pin, cmd, value, web; pin must be digits, values stop
                // at '&' or '$', and a literal '$' must follow.
                string pattern = @"GET\s+/api\.html\?(?:.*?pin=(\d+))?(?:.*?cmd=([^&$]+))?(?:.*?value=([^&$]+))?(?:.*?web=([^&$]+))?\$";

                Match match = Regex.Match(request, pattern);

                if (!match.Success)
                {
                    if (bIsWEB || bIsWEBLOGIN)
                    {
                        return $"{sHTTPHeader}\r\n{File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "\\common\\remote\\logon.html")}";
                    }
                    else
                        return $"{sHTTPHeader}<html>#Invalid API Request</html>";
                }

                // An absent parameter becomes an empty string.
                string pin = match.Groups[1].Success ? match.Groups[1].Value : "";
                string cmd = match.Groups[2].Success ? match.Groups[2].Value : "";
                string value = match.Groups[3].Success ? match.Groups[3].Value : "";
                string web = match.Groups[4].Success ? match.Groups[4].Value : "";

                Console.WriteLine($"PIN: ***, Komut: {cmd}, Değer: {value}, Web: {web}");

                // PIN denemeleri sırayla denetlenir, hatalı olan bir saniye bekletilir
                bool bPinOK;
                // The check runs under one lock, and a wrong PIN sleeps a second while holding it,
                // so wrong guesses from parallel connections are answered at most one per second
                // and correct ones can wait behind them.
                lock (_pinFailLock) { bPinOK = pin == cG.sPIN; if (!bPinOK) Thread.Sleep(1000); }
                if (!bPinOK)
                {
                    if (bIsWEB)
                    {
                        return $"{sHTTPHeader}\r\n{File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "\\common\\remote\\logon.html")}";
                    }
                    return $"{sHTTPHeader}<html>#Invalid PIN</html>";
                }

                // Every request that passes the PIN check reaches RemoteClick before a reply is
                // chosen, including GET and commands the switch later reports as invalid.
                cG.f_MAIN.RemoteClick(cmd, value);
                if (bIsWEB)
                {
                    runVal = cG.f_MAIN.RunningValues();
                    return $"{sHTTPHeader}\r\n{ReHTML(File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "\\common\\remote\\rcpanel.html"))}";
                }
                else switch (cmd)
                    {
                        // Serializes runVal as read before RemoteClick; Content-Length counts
                        // UTF-8 bytes rather than characters, so a name with non-ASCII letters
                        // still gets the right length.
                        case "GET":
                            sRes = ConvertToXml(runVal);
                            Byte[] responseBytes = System.Text.Encoding.UTF8.GetBytes(sRes);
                            sRes = sUTF8Header + $"Content-Length: {responseBytes.Length}\r\n\r\n" + sRes;
                            return sRes;
                        // The other replies echo the command: '!', the HTML-encoded value, '::'
                        // and the name, or just '!' and the name, so setting the home score to 3
                        // returns '!3::set_home_score'.
                        case "match":
                            return $"{sHTTPHeader}<html>!match</html>";
                        case "reset_shotclock":
                            return $"{sHTTPHeader}<html>!reset_shotclock</html>";
                        case "clear_shotclock":
                            return $"{sHTTPHeader}<html>!clear_shotclock</html>";
                        case "set_home_team":
                            sRes = $"{sHTTPHeader}<html>!{WebUtility.HtmlEncode(value)}::set_home_team</html>";
                            return $"{sHTTPHeader}<html>!{WebUtility.HtmlEncode(value)}::set_home_team</html>";
                        case "set_guest_team":
                            return $"{sHTTPHeader}<html>!{WebUtility.HtmlEncode(value)}::set_guest_team</html>";
                        case "set_home_score_up":
                            return $"{sHTTPHeader}<html>!set_home_score_up</html>";
                        case "set_home_score_down":
                            return $"{sHTTPHeader}<html>!set_home_score_down</html>";
                        case "set_home_score":
                            return $"{sHTTPHeader}<html>!{WebUtility.HtmlEncode(value)}::set_home_score</html>";
                        case "set_guest_score_up":
                            return $"{sHTTPHeader}<html>!set_guest_score_up</html>";
                        case "set_guest_score_down":
                            return $"{sHTTPHeader}<html>!set_guest_score_down</html>";
                        case "set_guest_score":
                            return $"{sHTTPHeader}<html>!{WebUtility.HtmlEncode(value)}::set_guest_score</html>";
                        case "set_chronometer":
                            return $"{sHTTPHeader}<html>!{WebUtility.HtmlEncode(value)}::set_chronometer</html>";
                        case "volume":
                            return $"{sHTTPHeader}<html>!{WebUtility.HtmlEncode(value)}::volume</html>";
                        case "start_playlist":
                            return $"{sHTTPHeader}<html>!{WebUtility.HtmlEncode(value)}::start_playlist</html>";
                        case "start_playlist_ad_screen":
                            return $"{sHTTPHeader}<html>!{WebUtility.HtmlEncode(value)}::start_playlist_ad_screen</html>";
                        case "line_text_1":
                            return $"{sHTTPHeader}<html>!{WebUtility.HtmlEncode(value)}::line_text_1</html>";
                        case "line_text_2":
                            return $"{sHTTPHeader}<html>!{WebUtility.HtmlEncode(value)}::line_text_2</html>";
                        case "click":
                            return $"{sHTTPHeader}<html>!{WebUtility.HtmlEncode(value)}::click</html>";
                        default:
                            return $"{sHTTPHeader}<html>#Invalid API Command</html>";
                    }
            }
            catch (Exception ex)
            {
                // Any exception, such as a template file that cannot be read or a key that is not
                // a valid XML name, becomes a '#' reply with the encoded message.
                return $"{sHTTPHeader}<html>#{WebUtility.HtmlEncode(ex.Message)}</html>";
            }
        }

        /// <summary>
        /// Builds a Response element with one Item per dictionary and one child per entry, named by
        /// the key and holding its value; an invalid XML name throws, and an empty list yields an
        /// empty Response.
        /// </summary>
        static string ConvertToXml(List<Dictionary<string, object>> dataList)
        {
            XElement root = new XElement("Response");

            foreach (var dict in dataList)
            {
                XElement item = new XElement("Item");

                foreach (var pair in dict)
                {
                    item.Add(new XElement(pair.Key, pair.Value));
                }

                root.Add(item);
            }

            return root.ToString();
        }

        /// <summary>
        /// Fills the @-placeholders of a panel template from cG fields and runVal[0], which must
        /// hold the Home, Guest, Extra01, Extra02, HomeScore, GuestScore and Chronometer keys or
        /// the lookup throws. Every link requests api.html with the PIN and web=yes and ends in '$'
        /// so ParseApiRequest matches it.
        /// </summary>
        public string ReHTML(string s)
        {
            string sPIN = $"<input type='text' id='PIN' name='PIN' style='display:none;' value='{cG.sPIN}' autocomplete='off'>";
            string sMATCH = $"<a href='#' class='tab' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=match&web=yes$';\">MATCH</a>";
            // The display type now showing gets an 'active' tab with no link, and each other type
            // gets a link sending click with its name; with Sp showing, St and Ad are links.
            string sST_VIEW = cG.sDisplayType != "St" ? $"<a href='#' class='tab on' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=click&value=St&web=yes$';\">St</a>" : (cG.sDisplayType == "St" ? $"<a href='#' class='tab active'>St</a>" : $"<a href='#' class='tab off'>St</a>");
            string sSP_VIEW = cG.sDisplayType != "Sp" ? $"<a href='#' class='tab on' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=click&value=Sp&web=yes$';\">Sp</a>" : (cG.sDisplayType == "Sp" ? $"<a href='#' class='tab active'>Sp</a>" : $"<a href='#' class='tab off'>Sp</a>");
            string sAD_VIEW = cG.sDisplayType != "Ad" ? $"<a href='#' class='tab on' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=click&value=Ad&web=yes$';\">Ad</a>" : (cG.sDisplayType == "Ad" ? $"<a href='#' class='tab active'>Ad</a>" : $"<a href='#' class='tab off'>Ad</a>");

            // Line breaks become '_' before HTML encoding, so a two-line name fits one tab and its
            // characters show as text.
            string sHOME = "<a id='get_1' href='#container' class='dw tab black' onClick=\"javascript:setLaunch('get_1');\">" + WebUtility.HtmlEncode(runVal[0]["Home"].ToString().Replace("\r\n", "_")) + "</a>";
            string sGUEST = "<a id='get_2' href='#container' class='dw tab black' onClick=\"javascript:setLaunch('get_2');\">" + WebUtility.HtmlEncode(runVal[0]["Guest"].ToString().Replace("\r\n", "_")) + "</a>";
            string sLINE_1 = "<a id='get_3' href='#container' class='dw tab black' onClick=\"javascript:setLaunch('get_3');\">" + WebUtility.HtmlEncode(runVal[0]["Extra01"].ToString().Replace("\r\n", "_")) + "</a>";
            string sLINE_2 = "<a id='get_4' href='#container' class='dw tab black' onClick=\"javascript:setLaunch('get_4');\">" + WebUtility.HtmlEncode(runVal[0]["Extra02"].ToString().Replace("\r\n", "_")) + "</a>";
            string sSCORE_HOME = WebUtility.HtmlEncode(runVal[0]["HomeScore"].ToString());
            string sSCORE_GUEST = WebUtility.HtmlEncode(runVal[0]["GuestScore"].ToString());

            // While cG.bIsRunning is true the chronometer link only reloads the panel; otherwise
            // it calls setLaunch('get_5').
            string sSET_TIME = cG.bIsRunning ? "<a id='get_5' href='#' class='chrono disable' onClick=\"javascript:location.href='api.html?pin="+ cG.sPIN + "&web=yes$';\">" + WebUtility.HtmlEncode(runVal[0]["Chronometer"].ToString()) + "</a>" : "<a id='get_5' href='#container' class='chrono black' onClick=\"javascript:setLaunch('get_5');\">" + WebUtility.HtmlEncode(runVal[0]["Chronometer"].ToString()) + "</a>";
            string sCLEARSC = $"<a href='#' class='tab eheight red' style='margin-right:10vw;' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=clear_shotclock&web=yes$';\">CLEAR</a>";
            string sRESETSC = $"<a href='#' class='tab eheight blue' style='margin-right:0;' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=reset_shotclock&web=yes$';\">RESET</a>";
            string sSTOP = $"<a href='#' class='tab eheight red' style='border:2px solid white;margin-right:10vw;' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=click&value=stop&web=yes$';\">STOP</a>";
            string sPLAY = cG.bIsRunning ? $"<a href='#' class='tab eheight blue' style='border:2px solid white;' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=click&value=playpause&web=yes$';\">PAUSE</a>" : $"<a href='#' class='tab eheight' style='border:2px solid white;' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=click&value=playpause&web=yes$';\">PLAY</a>";
            // The two playlist buttons are exclusive: the normal one is live unless the Ad display
            // is showing, and the ad one only while it is.
            string sSTART_PLAYLIST = cG.sDisplayType != "Ad" ? $"<a href='#' class='tab dw' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=start_playlist&web=yes$';\">Start Playlist</a>" : $"<a href='#' class='tab dw off'>Start Playlist</a>";
            string sAD_START_PLAYLIST = cG.sDisplayType == "Ad" ? $"<a href='#' class='tab dw' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=start_playlist_ad_screen&web=yes$';\">Start Ad Playlist</a>" : $"<a href='#' class='tab dw off'>Start Ad Playlist</a>";

            string sFH, sSH, sE1, sE2;
            // Period buttons carry a link only while cG.bIsRunning is false.
            if (cG.bIsRunning)
            {
                sFH = $"<a href='#' class='tab off' style='width:15vw'>1st</a>";
                sSH = $"<a href='#' class='tab off' style='width:15vw'>2nd</a>";
                sE1 = $"<a href='#' class='tab off' style='width:15vw'>3rd</a>";
                sE2 = $"<a href='#' class='tab off' style='width:15vw'>4th</a>";
            }
            else
            {
                sFH = $"<a href='#' class='tab' style='width:15vw' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=click&value=first_half&web=yes$';\">1st</a>";
                sSH = $"<a href='#' class='tab' style='width:15vw' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=click&value=second_half&web=yes$';\">2nd</a>";
                sE1 = $"<a href='#' class='tab' style='width:15vw' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=click&value=extra_1&web=yes$';\">3rd</a>";
                sE2 = $"<a href='#' class='tab' style='width:15vw' onClick=\"javascript:location.href='api.html?pin={cG.sPIN}&cmd=click&value=extra_2&web=yes$';\">4th</a>";
            }

            // No placeholder's '@' form contains another's, e.g. '@AD_START_PLAYLIST' does not
            // contain '@START_PLAYLIST', so the order of these replacements does not change which
            // control lands where.
            return s.Replace("@PIN", sPIN).Replace("@MATCH", sMATCH).Replace("@ST_VIEW", sST_VIEW).Replace("@SP_VIEW", sSP_VIEW).Replace("@AD_VIEW", sAD_VIEW).Replace("@HOME", sHOME).Replace("@GUEST", sGUEST).Replace("@LINE_1", sLINE_1).Replace("@LINE_2", sLINE_2).Replace("@RESETSC", sRESETSC).Replace("@CLEARSC", sCLEARSC).Replace("@SET_TIME", sSET_TIME).Replace("@STOP", sSTOP).Replace("@PLAY", sPLAY).Replace("@START_PLAYLIST", sSTART_PLAYLIST).Replace("@AD_START_PLAYLIST", sAD_START_PLAYLIST).Replace("@FH", sFH).Replace("@SH", sSH).Replace("@E1", sE1).Replace("@E2", sE2).Replace("@SCORE_HOME", sSCORE_HOME).Replace("@SCORE_GUEST", sSCORE_GUEST);
        }

    }
}
