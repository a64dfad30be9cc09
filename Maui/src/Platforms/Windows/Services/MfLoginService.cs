/*
 * Opens a maximized window hosting a WebView2 browser, loads the ePit site and lets the user sign
 * in through the login host, then captures session credentials from the headers of a checkSession
 * API request plus an antiforgery cookie. Each capture runs in a fresh Session, so no state
 * carries over between calls. Navigation events first note the move to the login host, and then
 * the return to the ePit host; that return shows an overlay and starts a timeout. Capture, timeout
 * and a user-closed window all end in Finish, where the first one wins, closes the window and sets
 * the result, which is null unless credentials were captured.
 */
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Window = Microsoft.UI.Xaml.Window;
using Grid = Microsoft.UI.Xaml.Controls.Grid;
using Visibility = Microsoft.UI.Xaml.Visibility;
using SolidColorBrush = Microsoft.UI.Xaml.Media.SolidColorBrush;
using HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment;
using VerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment;
using Windows.Storage;
using Microsoft.Web.WebView2.Core;
using Maui.Abstraction;
using Maui.Resources.Translations;

using System.IO;
using ApplicationLogic.Models;
using ApplicationLogic.Settings;

namespace Maui.Platforms.Windows.Services;

public sealed class MfLoginService( PitProSettings settings ) : IMfLoginService
{
    /// <summary>
    /// Matched ordinally, so case-sensitively, against the names of cookies stored for the ePit
    /// URL.
    /// </summary>
    private const string antiforgeryCookiePrefix = ".AspNetCore.Antiforgery.";
    /// <summary>
    /// Counted from the first return to the ePit host after the login host; on expiry the capture
    /// ends with null.
    /// </summary>
    private static readonly TimeSpan captureTimeout = TimeSpan.FromSeconds(20);

    /// <summary>
    /// The returned task can complete with null when the user closes the window or the timeout
    /// expires.
    /// </summary>
    public Task<MFSSOCredentials> CaptureCredentialsAsync( ) => new Session( settings ).RunAsync( );

    private sealed class Session( PitProSettings settings )
    {
        private readonly string ePitUrl = settings.EpitUrl.TrimEnd( '/' );
        /// <summary>
        /// Both hosts are compared case-insensitively in OnNavigationStarting; the Uri constructor
        /// throws if a setting is not an absolute URI.
        /// </summary>
        private readonly string ePitHost = new Uri( settings.EpitUrl ).Host;
        private readonly string loginHost = new Uri( settings.MfLoginUrl ).Host;
        private Window window = null!;
        private WebView2 webView = null!;
        private Grid overlay = null!;
        private CoreWebView2 core = null!;
        /// <summary>
        /// Guards completed, because Finish can also be called from the timeout continuation on a
        /// thread-pool thread.
        /// </summary>
        private readonly System.Threading.Lock gate = new();
        /// <summary>
        /// Continuations run asynchronously, so the caller awaiting RunAsync does not resume inline
        /// inside the dispatcher callback that sets the result.
        /// </summary>
        private readonly TaskCompletionSource<MFSSOCredentials?> tcs = new(TaskCreationOptions.RunContinuationsAsynchronously);
        private bool completed;
        private bool timeoutStarted;
        /// <summary>
        /// Separates the initial ePit load, which precedes the login, from the return to ePit after
        /// the login.
        /// </summary>
        private bool leftForLogin;

        public async Task<MFSSOCredentials?> RunAsync( )
        {
            BuildWindow( );
            window.Activate( );
            try
            {
                // The browser profile folder sits under the app data directory, so browser state
                // stored there outlives this window.
                var environment = await CoreWebView2Environment.CreateWithOptionsAsync(
                    null,
                    Path.Combine( FileSystem.AppDataDirectory, "WebView2" ),
                    null );

                await webView.EnsureCoreWebView2Async( environment );
            }
            catch
            {
                // A failure to close is swallowed so that the original initialization exception is
                // the one rethrown.
                try { window.Close( ); } catch { }
                throw;
            }

            core = webView.CoreWebView2;
            // WebResourceRequested only fires for requests matching a filter; the handlers are
            // attached before Navigate so the first navigation is already observed.
            core.AddWebResourceRequestedFilter( $"{ePitUrl}/api/*", CoreWebView2WebResourceContext.All );
            core.NavigationStarting += OnNavigationStarting;
            core.WebResourceRequested += OnWebResourceRequested;
            window.Closed += OnWindowClosed;

            core.Navigate( ePitUrl );

            // Completes only through Finish.
            return await tcs.Task;
        }

        private void BuildWindow( )
        {
            webView = new WebView2( );

            // Added after the webView in the same Grid cell, so when visible it covers the page.
            overlay = new Grid( )
            {
                Background = new SolidColorBrush( Microsoft.UI.Colors.White ),
                Visibility = Visibility.Collapsed
            };
            overlay.Children.Add( new TextBlock
            {
                Text = CommonResources.LoggingInProgress,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                FontSize = 20
            } );

            var root = new Grid( );
            root.Children.Add( webView );
            root.Children.Add( overlay );

            window = new Window
            {
                Content = root,
                Title = AppInfo.Current.Name
            };
            window.AppWindow.SetIcon( System.IO.Path.Combine( AppContext.BaseDirectory, "appicon.ico" ) );
            if( window.AppWindow.Presenter is OverlappedPresenter presenter )
            {
                presenter.Maximize( );
            }
        }

        private void OnNavigationStarting(
            CoreWebView2 sender,
            CoreWebView2NavigationStartingEventArgs e )
        {
            if( !Uri.TryCreate( e.Uri, UriKind.Absolute, out var uri ) )
            {
                return;
            }

            if( uri.Host.Equals( loginHost, StringComparison.OrdinalIgnoreCase ) )
            {
                leftForLogin = true;
                return;
            }

            // Shown only after the login, hiding the page while the checkSession request is
            // awaited.
            if( leftForLogin && uri.Host.Equals( ePitHost, StringComparison.OrdinalIgnoreCase ) )
            {
                overlay.Visibility = Visibility.Visible;
                StartTimeout( );
            }
        }

        private void StartTimeout( )
        {
            // Repeated returns to ePit do not start a second timer.
            if( timeoutStarted )
            {
                return;
            }

            timeoutStarted = true;
            // The continuation runs off the UI thread; Finish ignores it if credentials were
            // already captured.
            Task.Delay( captureTimeout ).ContinueWith( _ => Finish( null ) );
        }

        private async void OnWebResourceRequested(
            CoreWebView2 sender,
            CoreWebView2WebResourceRequestedEventArgs e )
        {
            // Cheap early exit once finished; Finish still re-checks under the lock.
            if( completed || !e.Request.Uri.Contains( "/checkSession", StringComparison.OrdinalIgnoreCase ) )
            {
                return;
            }

            var headers = e.Request.Headers;
            var authorization = GetHeader( headers, "authorization" );
            var sessionId = GetHeader( headers, "sessionid" );
            var tabId = GetHeader( headers, "tabid" );
            var csrfToken = GetHeader( headers, "x-csrf-token" );

            // All four headers are required; if any is missing the handler waits for a later
            // checkSession request.
            if( string.IsNullOrEmpty( authorization ) ||
                string.IsNullOrEmpty( sessionId ) ||
                string.IsNullOrEmpty( tabId ) ||
                string.IsNullOrEmpty( csrfToken ) )
            {
                return;
            }

            // A leading "Bearer " is stripped case-insensitively, so "Bearer abc" gives "abc"; any
            // other value is kept whole.
            var bearerToken = authorization.StartsWith( "Bearer ", StringComparison.OrdinalIgnoreCase )
                ? authorization["Bearer ".Length..]
                : authorization;

            var cookies = await core.CookieManager.GetCookiesAsync( ePitUrl );
            var antiforgery = cookies.FirstOrDefault( c => c.Name.StartsWith( antiforgeryCookiePrefix, StringComparison.Ordinal ) );

            // Without the cookie nothing is captured, and a later checkSession request can try
            // again.
            if( antiforgery is null )
            {
                return;
            }

            Finish( new MFSSOCredentials(
                bearerToken,
                sessionId,
                tabId,
                csrfToken,
                antiforgery.Name,
                antiforgery.Value ) );
        }

        private void OnWindowClosed( object sender, WindowEventArgs e )
        {
            Finish( null );
        }

        private static string? GetHeader( CoreWebView2HttpRequestHeaders headers, string name )
        {
            return headers.Contains( name ) ? headers.GetHeader( name ) : null;
        }

        /// <summary>
        /// Only the first call passes the completed check; later calls return without touching the
        /// window or the task.
        /// </summary>
        private void Finish( MFSSOCredentials? result )
        {
            using( gate.EnterScope( ) )
            {
                if( completed )
                {
                    return;
                }

                completed = true;
            }

            // Closing the window and setting the result are posted to the WebView's UI dispatcher
            // queue, since Finish can run on a thread-pool thread.
            webView.DispatcherQueue.TryEnqueue( ( ) =>
            {
                try
                {
                    // Closing raises Closed and calls Finish again, which returns at once because
                    // completed is already set.
                    window.Close( );
                }
                catch
                {
                }
                tcs.TrySetResult( result );
            } );
        }
    }
}
