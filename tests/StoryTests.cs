using UnityEngine;
using Xunit;
using static Session;

public class StoryTests
{
    [Fact]
    public void In1949LeninComesInThreeStoryCardsThatDoNotCountTowardTheYear()
    {
        using (Session session = Playing())
        {
            Game.Year = 1949;
            Do("click Left");
            Assert.Equal("LENIN", Text("CardName"));
            Assert.Equal("YOU! YES YOU!", Text("CardDesc"));
            Assert.Contains("Achievement YOUR_ACHIEVEMENT_ID_LENIN 100%", session.Log);
            Assert.NotNull(GameObject.Find("BackImage"));
            Assert.True(Find<AudioSource>("StoryMusic").isPlaying);
            Assert.False(Find<AudioSource>("GameMusic").isPlaying);

            Do("click Left");
            Assert.Equal("You do everything not correctly!", Text("CardDesc"));
            Do("click Left");
            Assert.Equal("And you never learn how to!", Text("CardDesc"));
            Do("click Left");
            Assert.NotEqual("LENIN", Text("CardName"));
            Assert.Equal(1, Game.ChangeYear);
            Assert.True(Find<AudioSource>("GameMusic").isPlaying);
        }
    }

    [Fact]
    public void The1993EndingShowsItsCardsThenEndCreditsAndOpensScene3After32Seconds()
    {
        using (Session session = Playing())
        {
            Game.Year = 1993;
            Do("click Left", "click Left", "click Left", "click Left");
            Assert.Equal("Now go!", Text("CardDesc"));
            Do("click Left");
            Assert.NotNull(GameObject.Find("EndCredits"));
            Assert.Contains("Achievement YOUR_ACHIEVEMENT_ID_CONGRATULATIONS 100%", session.Log);
            Do("wait 28");
            Assert.Equal(1, Engine.scene);
            Do("wait 2");
            Assert.Equal(3, Engine.scene);
        }
    }
}
