/*
 * Runs Program.Main with the given arguments, captures all its console output and checks the
 * printed lines for the badge total, the effects of a press, the interactable state and the
 * customize badge.
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
    static string Run(params string[] args)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Program.Main(args);
        return output.ToString();
    }

    [Fact]
    public void BadgeSumsAllSixCategoriesAndIgnoresOtherIds()
    {
        // The six category bags sum to 2+1+1+3+1+4 = 12, and the 5 of bag_other must not be
        // counted.
        Assert.Contains("label: Bags, badge: 12", Run("bag_common", "2", "bag_premium", "1", "bag_vip", "1",
            "bag_commonPromo", "3", "bag_premiumPromo", "1", "bag_vipPromo", "4", "bag_other", "5"));
    }

    [Fact]
    public void NoBagsHideTheBadge()
    {
        // The newline right after "hidden" checks that no count text follows it.
        Assert.Contains("badge: hidden" + Environment.NewLine, Run());
    }

    [Fact]
    public void ValidPressClicksSendsAndShowsBagsPanel()
    {
        string output = Run();
        Assert.Contains("sound: click", output);
        Assert.Contains("server: equipped items sent", output);
        Assert.Contains("bags panel shown: True", output);
    }

    [Fact]
    public void InvalidPressDoesNothing()
    {
        // IsInputValid is static, so it is reset right after the run and before the asserts, so a
        // failing assert cannot leave it false for other tests.
        UIRoot.IsInputValid = false;
        string output = Run();
        UIRoot.IsInputValid = true;
        Assert.DoesNotContain("sound:", output);
        Assert.DoesNotContain("server:", output);
        Assert.Contains("bags panel shown: False", output);
    }

    [Fact]
    public void SetInteractableFalseLocksButtonAndRays()
    {
        Assert.Contains("interactable: False, rays: False", Run());
    }

    [Fact]
    public void CustomizeBadgeIsHidden()
    {
        Assert.Contains("customize badge shown: False", Run());
    }
}
