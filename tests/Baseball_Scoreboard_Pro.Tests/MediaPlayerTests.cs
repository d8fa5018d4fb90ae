using GALRARIX.Common;
using Xunit;

namespace Baseball_Scoreboard_Pro.Tests
{
    public class MediaPlayerTests
    {
        [Fact]
        public void ANewUrlKeepsPlayingOnlyWhenItWasPlaying()
        {
            using (var oPlayer = new MediaPlayer())
            {
                // Without a player the test fails here, before the play-state checks.
                Assert.True(oPlayer.IsMediaPlayerInstalled());
                oPlayer.URL = "/tmp/first.mp3";
                oPlayer.Play();
                oPlayer.SetURLKeepPlayState("/tmp/second.mp3");
                Assert.Equal("/tmp/second.mp3", oPlayer.URL);
                Assert.Equal(MediaPlayer.PlayStateEnum.Playing, oPlayer.PlayState);

                oPlayer.Pause();
                Assert.Equal(MediaPlayer.PlayStateEnum.Paused, oPlayer.PlayState);
                // A paused player does not carry over as paused. The new URL leaves it stopped.
                oPlayer.SetURLKeepPlayState("/tmp/third.mp3");
                Assert.Equal(MediaPlayer.PlayStateEnum.Stopped, oPlayer.PlayState);
            }
        }
    }
}
