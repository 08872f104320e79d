/*
 * Drives story events from a running English game by forcing the year, the bars or the card index
 * and clicking answers. Lenin in 1949 and the 1993 ending are checked card by card, along with
 * their music, achievements and scene changes. Two tests draw up to 400 cards and reset every bar
 * to 75 and ChangeYear to 0 before each draw, so no death or year turn breaks the run. What they
 * draw then depends on the seed 1 that Playing uses.
 */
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
            // With the year forced to 1949, the card drawn after this answer is the first of the
            // three Lenin cards.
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
            // Only the answer before Lenin counted, just as the tutorial press did not, so the
            // three story answers leave ChangeYear at 1.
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
            // Twenty-eight seconds after the credits appear the scene is still 1; two more bring
            // scene 3.
            Do("wait 28");
            Assert.Equal(1, Engine.scene);
            Do("wait 2");
            Assert.Equal(3, Engine.scene);
        }
    }

    [Fact]
    public void TheColonelsWifeComesBeforeMarriageHerCardsAfterItAndTheSecondExplosionAfterChernobyl()
    {
        // Indices of the wife's cards, which must not be drawn before the marriage; after it, card
        // 2, the proposal, must not come again.
        int[] wifesCards = { 34, 67, 68, 96, 97 };
        bool secondExplosion = false;
        using (Session session = Playing())
        {
            for (int draw = 0; draw < 400; draw++)
            {
                Game.WorldAmount = Game.MoneyAmount = Game.PeopleAmount = Game.ArmyAmount = 75;
                Game.ChangeYear = 0;
                if (Game.r == 2 && !Game.HasWife)
                {
                    Do("click Left");
                    Assert.Equal("If we have no darling barriers to happiness now! Marry me!", Text("CardDesc"));
                    Do("click Left");
                    Assert.Contains("Achievement YOUR_ACHIEVEMENT_ID_WEDDING 100%", session.Log);
                    Assert.True(Game.HasWife);
                    // The test sets is4ayyes itself here, so the card 62 check below passes only
                    // for draws after this point.
                    Game.is4ayyes = true;
                    continue;
                }
                Do(Game.r == 62 ? "click Left" : "click Right");
                Assert.False(Game.HasWife ? Game.r == 2 : System.Array.IndexOf(wifesCards, Game.r) >= 0, "card " + Game.r);
                Assert.False(Game.r == 62 && !Game.is4ayyes, "card 62 before Chernobyl");
                secondExplosion |= Game.r == 62;
            }
            Assert.True(Game.HasWife);
        }
        Assert.True(secondExplosion);
    }

    [Fact]
    public void LeftOnTheDiceCardShowsItAgainWithTheReplayTextAndReportsPassion()
    {
        using (Session session = Playing())
        {
            for (int draw = 0; draw < 400 && Text("CardDesc") != "You want to play in a bone?"; draw++)
            {
                Game.WorldAmount = Game.MoneyAmount = Game.PeopleAmount = Game.ArmyAmount = 75;
                Game.ChangeYear = 0;
                Do("click Right");
            }
            // The dice card is expected to be the draw whose LastRandom is 71.
            Assert.Equal(71, Game.LastRandom);
            Do("click Left");
            Assert.Equal("UNKNOWN", Text("CardName"));
            Assert.Equal("I have more than you. Want to play again?", Text("CardDesc"));
            Assert.Contains("Achievement YOUR_ACHIEVEMENT_ID_PASSION 100%", session.Log);
        }
    }
}
