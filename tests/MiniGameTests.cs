/*
 * Runs scene 4 with waits that add up to 1.5, 2.5 and 5.5 seconds. First the cloud is there, then
 * it is gone and Proigral is logged, then Viigral is logged. Finally the player stands 5 to 6
 * units up, with the camera at most 0.3 below.
 */
using UnityEngine;
using Xunit;
using static Session;

public class MiniGameTests
{
    [Fact]
    public void ThePlayerRisesIntoDeathObjThenGameFinishWithTheCameraFollowing()
    {
        using (Session session = new Session(4))
        {
            Do("wait 1.5");
            Assert.NotNull(GameObject.Find("Cloud"));
            Assert.DoesNotContain("Proigral", session.Log);
            Do("wait 1");
            Assert.Null(GameObject.Find("Cloud"));
            Assert.Contains("Proigral", session.Log);
            Assert.DoesNotContain("Viigral", session.Log);
            Do("wait 3");
            Assert.Contains("Viigral", session.Log);
            float player = Find<Transform>("Player").position.y, camera = Find<Transform>("Camera").position.y;
            Assert.InRange(player, 5f, 6f);
            Assert.InRange(player - camera, 0f, 0.3f);
        }
    }
}
