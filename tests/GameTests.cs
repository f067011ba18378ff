using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests : SceneTest
{
    [Fact]
    public void LoadingScreenFillsItsBarThenLoadsHomeScene()
    {
        Image bar = Add<Image>("Loadbar");
        bar.gameObject.AddComponent<LoadWaiting>().loadbar = bar;
        string built = null;
        PlayerLoop.sceneBuilder = level => built = level;
        for (int frame = 1; frame <= 120; frame++)
        {
            PlayerLoop.Frame();
            Assert.Equal(frame / 120f, bar.fillAmount, 4);
        }
        Assert.Null(built);
        PlayerLoop.Frame();
        Assert.Equal("HomeScene", built);
        Assert.True(bar == null);
    }
}
