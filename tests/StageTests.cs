/*
 * Plays the easy, medium and hard stages with clicks on base objects and customers, reading each
 * order from which ...Obj1 objects are shown and the score from gameScoreText. Customer waits for
 * a shown customer, Order reads its toppings, Build clicks plate, rice, onion, then toppings, and
 * Serve chains them and expects 100 points. Tests then check wrong plates, the bin, patience,
 * pausing, retries and the saved best.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StageTests : GameTest
{
    /// <summary>
    /// Each name is matched to a base_ object to click and to the ...Obj1 and ...Obj objects that
    /// show the order and the plate.
    /// </summary>
    static readonly string[] toppings = { "telur", "kerupuk", "tempe", "ayam", "timun" };

    static string Customer()
    {
        // Waits at most five frames of 0.02 s for either customer object; null comes back if
        // neither shows.
        for (int frame = 0; frame < 5 && !Shown("belum sad") && !Shown("cust2"); frame++)
            Do("wait 0.02");
        return Shown("belum sad") ? "belum sad" : Shown("cust2") ? "cust2" : null;
    }

    static List<string> Order()
    {
        // Plate, rice and onion are in every order, so only toppings vary between orders.
        Assert.True(Shown("plateObj1") && Shown("nasiObj1") && Shown("bawangObj1"));
        return new List<string>(toppings).FindAll(t => Shown(t + "Obj1"));
    }

    static void Build(List<string> order)
    {
        Do("click base_piring");
        Do("click base_nasi");
        Do("click base_bawang");
        foreach (string topping in order)
            Do("click base_" + topping);
    }

    static int Score()
    {
        // Throws if the text is not a whole number.
        return int.Parse(TextOf("gameScoreText"));
    }

    static float Patience()
    {
        return Engine.Find("patience bar").GetComponent<Image>().fillAmount;
    }

    static void Serve()
    {
        string customer = Customer();
        int before = Score();
        Build(Order());
        Do("click " + customer);
        Assert.Equal(before + 100, Score());
    }

    [Theory]
    [InlineData("easy")]
    [InlineData("medium")]
    [InlineData("hard")]
    public void CustomersOrderAndTakeOnlyTheirPlate(string stage)
    {
        Program.Load(stage);
        string customer = Customer();
        Assert.NotNull(customer);
        List<string> order = Order();

        Do("click base_piring");
        // Onion clicked before rice is expected not to land on the plate.
        Do("click base_bawang");
        Assert.False(Shown("bawangObj"));
        Do("click base_nasi");
        Do("click base_bawang");
        Assert.True(Shown("plateObj") && Shown("nasiObj") && Shown("bawangObj"));
        Do("click bin_sampah");
        Assert.False(Shown("plateObj") || Shown("nasiObj") || Shown("bawangObj"));

        // Only hard's order 12 takes every topping, and leaves none to add.
        while (order.Count == toppings.Length)
        {
            Serve();
            customer = Customer();
            order = Order();
        }
        int before = Score();
        // The loop above ensures some topping is missing from the order, so extra is never null.
        string extra = new List<string>(toppings).Find(t => !order.Contains(t));
        Build(new List<string>(order) { extra });
        // A plate with one topping too many is expected to be refused: the customer stays and the
        // score stays.
        Do("click " + customer);
        Assert.True(Shown(customer));
        Assert.Equal(before, Score());
        Do("click bin_sampah");
        Assert.False(Shown("plateObj") || Shown(extra + "Obj"));

        Build(order);
        Do("click " + customer);
        Assert.Equal(before + 100, Score());
        Assert.False(Shown("plateObj"));
        string next = Customer();
        Assert.NotEqual(customer, next);

        // 24.5 s is 1225 frames with no serve; the earlier customer object is expected back, with
        // the bar above 0.9.
        Do("wait 24.5");
        Assert.Equal(customer, Customer());
        Assert.Equal(before + 100, Score());
        Assert.True(Patience() > 0.9f);
    }

    [Theory]
    [InlineData("easy")]
    [InlineData("medium")]
    [InlineData("hard")]
    public void EveryOrderShownCanBeServed(string stage)
    {
        Program.Load(stage);
        HashSet<string> orders = new HashSet<string>();
        // Keys join toppings in the array's order, so the same set always gives the same key, for
        // example "telur+tempe"; at most 300 serves are tried to reach 13.
        for (int serve = 0; serve < 300 && orders.Count < 13; serve++)
        {
            Customer();
            orders.Add(string.Join("+", Order()));
            Serve();
        }
        Assert.Equal(13, orders.Count);
    }

    [Theory]
    [InlineData("easy", "scorekemaren")]
    [InlineData("medium", "scorekemarenMedium")]
    [InlineData("hard", "scorekemarenHard")]
    public void RoundCountsDownPausesRetriesAndKeepsTheBest(string stage, string best)
    {
        // 150 lies between one serve (100) and two (200), so only the second round should replace
        // the saved best.
        PlayerPrefs.SetInt(best, 150);
        Program.Load(stage);
        // Load already ran one frame, hence 02:59; waiting 1.5 s (75 frames) reaches 02:58.
        Assert.Equal("02:59", TextOf("timerText"));
        Do("wait 1.5");
        Assert.Equal("02:58", TextOf("timerText"));

        Do("click base_piring");
        // While paused the test expects clicks and the bin ignored and the timer and patience
        // frozen.
        Do("press pauseGame");
        Assert.True(Shown("pauseMenu"));
        float patience = Patience();
        Do("wait 5");
        Do("click base_nasi");
        Assert.False(Shown("nasiObj"));
        Do("click bin_sampah");
        Assert.Equal("02:58", TextOf("timerText"));
        Assert.Equal(patience, Patience());
        Assert.True(Shown("plateObj"));
        Do("press resumeGame");
        Assert.False(Shown("pauseMenu"));
        Do("click bin_sampah");
        Do("wait 1");
        Assert.Equal("02:57", TextOf("timerText"));

        Serve();
        Do("press retryGame");
        Assert.Equal("0", TextOf("gameScoreText"));
        Do("wait 1.5");
        Assert.Equal("02:58", TextOf("timerText"));

        Serve();
        // 180 s is 9000 frames, enough to end the round; one serve gives 100, below the saved 150,
        // so the best stays.
        Do("wait 180");
        Assert.True(Shown("gameOverCanvas"));
        Assert.Equal("1", TextOf("jumlahcustomerr"));
        Assert.Equal(150, PlayerPrefs.GetInt(best));

        Do("press retryGame");
        Assert.False(Shown("gameOverCanvas"));
        Serve();
        Serve();
        Do("wait 180");
        Assert.Equal("2", TextOf("jumlahcustomerr"));
        // Two serves give 200, above 150, so the best is saved and shown.
        Assert.Equal(200, PlayerPrefs.GetInt(best));
        Assert.Equal("200", TextOf("highScore"));

        Do("press backMenu");
        Assert.Equal("LevelSelection", Engine.scene);
    }
}
