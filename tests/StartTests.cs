/*
 * Checks what a fresh start shows: title, zero time at normal speed, empty state and file labels,
 * and an empty playlist, with setting.ini deleted first by Window().
 */
using Xunit;

namespace ePlayer.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensIdle()
        {
            using (Window w = new Window())
            {
                Assert.Equal("ePlayer V4.0.01", w.Form.Text);
                Assert.Equal("Current:00:00:00(X1.0)", w.Text("labelCurrentTime"));
                Assert.Equal("", w.Text("labelPlayerState"));
                Assert.Equal("", w.Text("labelFileName"));
                Assert.Empty(w.Get<SimplePlayer.Playlist.PlaylistEditorControl>("playlistEditorControl").Playlist.Items);
            }
        }
    }
}
