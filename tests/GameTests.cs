/*
 * Plays English games through Session. Do sends host commands, Game reads or forces the game
 * script's fields, and Engine.Frame or Engine.Run moves time on. Each test either forces a card,
 * bar or year before a click or builds its expected numbers from the drawn card. It then checks
 * bars, colours, bonuses, year turns, death and saving.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Session;

public class GameTests
{
    /// <summary>
    /// The colour a bar should flash for a net change: a card giving -3 money with a 5 bonus makes
    /// +2, so green, and a net 0 stays white.
    /// </summary>
    static Color Shade(int delta) => delta > 0 ? Color.green : delta < 0 ? Color.red : Color.white;

    [Fact]
    public void RightOnCardZeroOpensTheTutorialThenAnswersApplyTheCardPlusBonuses()
    {
        using (Session session = new Session(1, "english"))
        {
            // The first Right opens the tutorial instead of counting as an answer, so people stay
            // at the starting 75 and ChangeYear at 0.
            Do("click NewGame", "click Right");
            Assert.NotNull(GameObject.Find("Tutorial"));
            Assert.Equal(75f, Game.PeopleAmount);
            Assert.Equal(0, Game.ChangeYear);
            Do("click CloseTutorial");
            Assert.Null(GameObject.Find("Tutorial"));
            Assert.Contains("Achievement YOUR_ACHIEVEMENT_ID_TUTORIAL_IS_COMPLETED 100%", session.Log);

            Do("click Right");
            CardsEN card = Game.ListOfCardsEN[Game.r];
            Assert.Equal(card.Desc, Text("CardDesc"));
            // The bonus is set after the card is drawn and before the answer, so money should end
            // at 75 plus the first-answer change plus 5.
            Game.BonusMoney = 5;
            Host.Click("Left");
            // Straight after the click, with no further frame run, the buttons are locked and the
            // bars still show the change colours.
            Assert.False(Find<Button>("Right").interactable);
            Assert.Equal(75f + card.CMoney1 + 5, Game.MoneyAmount);
            Assert.Equal(75f + card.CArmy1, Game.ArmyAmount);
            Assert.Equal(Shade(card.CMoney1 + 5), Find<Image>("Money").color);
            Assert.Equal(Shade(card.CArmy1), Find<Image>("Army").color);
            // After one command's worth of seconds the fill has caught up and the buttons and
            // colours are back; fill is compared at two decimals to absorb float error.
            Engine.Run(Host.SecondsPerCommand);
            Assert.Equal((Game.MoneyAmount / 150).ToString("0.00"), Find<Image>("Money").fillAmount.ToString("0.00"));
            Assert.Equal(Color.white, Find<Image>("Money").color);
            Assert.True(Find<Button>("Right").interactable);
        }
    }

    [Fact]
    public void ThreeAnswersTurnTheYearWithAdAndBonusAndTheSportBonusLastsFiveYears()
    {
        using (Session session = Playing())
        {
            // Card 14 is forced before the two answers, and people are read only after them, so
            // the third answer's expected gain starts from there.
            Game.r = 14;
            Do("click Left", "click Right");
            Assert.Equal("PeopleSprite", Find<Image>("FirstBonus").sprite.name);
            CardsEN card = Game.ListOfCardsEN[Game.r];
            float people = Game.PeopleAmount;
            Do("click Right");
            Assert.Equal(1947, Game.Year);
            Assert.Equal(people + card.CPeople2 + 5 + 5, Game.PeopleAmount);
            Assert.Contains("Interstitial ad shown: YOUR_YEAR_AD_UNIT_ID", session.Log);

            // Each pass forces a year turn with ChangeYear 3 and one frame; four turns take 1947
            // to 1951, and the bonus holds until the last one ends it.
            for (int year = 1948; year <= 1951; year++)
            {
                Assert.Equal(5, Game.BonusPeople);
                Game.ChangeYear = 3;
                Engine.Frame();
            }
            Assert.Equal(1951, Game.Year);
            Assert.Null(Find<Image>("FirstBonus").sprite);
            Assert.Equal(0, Game.BonusPeople);
        }
    }

    [Fact]
    public void TheCrisisWorldBonusSlotEndsAfterFiveYearsLikeTheOthers()
    {
        using (Playing())
        {
            Game.r = 20;
            Do("click Left");
            Assert.Equal("WorldSprite", Find<Image>("FirstBonus").sprite.name);
            // From 1946, five forced turns reach 1951; the world bonus stays -10 at every check
            // and is cleared with the last turn.
            for (int year = 1947; year <= 1951; year++)
            {
                Assert.Equal(-10, Game.BonusWorld);
                Game.ChangeYear = 3;
                Engine.Frame();
            }
            Assert.Equal(1951, Game.Year);
            Assert.Null(Find<Image>("FirstBonus").sprite);
            Assert.Equal(0, Game.BonusWorld);
            Assert.Equal("None", Game.FirstBonusStat);
        }
    }

    [Fact]
    public void ABarOutOfRangeGivesADeathCardOfItsGroupAndTheNextPressEndsTheGame()
    {
        using (Session session = Playing())
        {
            Game.MoneyAmount = 0;
            Do("click Left");
            Assert.Equal("YOU'R DEAD", Text("CardName"));
            Assert.StartsWith("When his wife brought you dinner", Text("CardDesc"));

            // The press on the death card reports the achievement, shows the game-over ad and
            // loads scene 3.
            Do("click Left");
            Assert.Contains("Achievement YOUR_ACHIEVEMENT_ID_FIRST_DEATH 100%", session.Log);
            Assert.Contains("Interstitial ad shown: YOUR_OVER_AD_UNIT_ID", session.Log);
            Assert.Equal(3, Engine.scene);
        }
    }

    [Fact]
    public void PauseWritesTheGameStateToPlayerPrefs()
    {
        using (Playing())
        {
            Game.Year = 1950;
            Game.HasWife = true;
            Game.WorldAmount = 42;
            Do("pause");
            Assert.Equal(1950, PlayerPrefs.GetInt("Year"));
            Assert.Equal(1, PlayerPrefs.GetInt("HasWife"));
            Assert.Equal(42f, PlayerPrefs.GetFloat("WorldAmount"));
            Assert.Equal(Game.LastRandom, PlayerPrefs.GetInt("LastRandom"));
        }
    }
}
