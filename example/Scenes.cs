/*
 * Fills Engine.Scenes with one builder per scene name. Register must run before any scene starts
 * or loads, since a load looks its builder up by that name. The engine clears the scene and then
 * calls the builder, and each GameObject the builder creates joins the active scene as it is made.
 * The builder adds components and sets the fields the scripts read. ShareScene is a loadable scene
 * in its own right and also the common base the other four call first.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The five scenes, built in code as their scene files would build them: each script's public
/// fields are wired as its inspector would be.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        Engine.Scenes["Menu"] = Menu;
        Engine.Scenes["Game"] = Game;
        Engine.Scenes["RestartScene"] = RestartScene;
        Engine.Scenes["Market"] = Market;
        Engine.Scenes["ShareScene"] = ShareScene;
    }

    /// <summary>Every scene has these two.</summary>
    static void ShareScene()
    {
        // Camera.main looks up the object tagged MainCamera, so this tag is what makes the camera
        // findable.
        new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
        new GameObject("Buttons").AddComponent<ButonGecis>();
    }

    static void Menu()
    {
        ShareScene();
        Ball().AddComponent<ballColor>();

        var drifting = new GameObject("Cloud");
        drifting.transform.position = new Vector3(-6, 3);
        // AddComponent returns the body it adds, so the script's cisim field points at the body on
        // its own object.
        drifting.AddComponent<bulutAnim>().cisim = drifting.AddComponent<Rigidbody2D>();

        var rising = new GameObject("RisingCloud");
        rising.transform.position = new Vector3(4, -5);
        rising.AddComponent<basBulut>().cisim = rising.AddComponent<Rigidbody2D>();
    }

    static void Game()
    {
        ShareScene();
        var score = new GameObject("Score").AddComponent<Text>();
        score.text = "0";

        var ball = Ball();
        // The ball starts two units straight above the Point trigger placed below.
        ball.transform.position = new Vector3(9.75f, 8);
        var body = ball.AddComponent<Rigidbody2D>();
        body.gravityScale = 0;
        // The order of these two adds fixes their indexes in GetComponents<AudioSource>().
        // AudioSource.Play prints that index, and the tests check it.
        ball.AddComponent<AudioSource>(); // 0: the crash
        ball.AddComponent<AudioSource>(); // 1: the point
        // Engine.Trigger delivers a touch to the ball's scripts only while the ball has an enabled
        // Collider2D. Without this collider, no Touch would reach BallControl.
        ball.AddComponent<CircleCollider2D>();
        var control = ball.AddComponent<BallControl>();
        control.cisim = body;
        control.puanText = score;

        // Prefab objects stay out of the scene list, so their scripts never run and tag lookups
        // never find them. Instantiate puts copies into the scene, and each copy carries the tag
        // "engel" that Touch("engel") searches for.
        var engel = Engine.Prefab("Engel");
        engel.tag = "engel";
        engel.AddComponent<SpriteRenderer>();
        engel.AddComponent<EngelColor>();
        engel.AddComponent<CircleCollider2D>();

        var cloud = Engine.Prefab("Cloud");
        cloud.AddComponent<SpriteRenderer>();
        cloud.AddComponent<CloudColor>();

        // The tag lets FindGameObjectWithTag locate this object among the active ones.
        var game = new GameObject("GameControl") { tag = "oyunkontrol" }.AddComponent<GameControl>();
        game.engel = engel;
        game.bulutBir = cloud;
        game.pause_Panel = new GameObject("PausePanel");

        // Touch("puan") finds this object by its tag and passes its collider to the ball's
        // scripts.
        var point = new GameObject("Point") { tag = "puan" };
        point.transform.position = new Vector3(9.75f, 6);
        point.AddComponent<CircleCollider2D>();
    }

    static void RestartScene()
    {
        ShareScene();
        Ball().AddComponent<ballColor>();
        // The panel is deactivated right after creation, so it starts hidden and tag lookups skip
        // it. AdController reaches it through the field set below.
        var panel = new GameObject("AdPanel");
        panel.SetActive(false);
        new GameObject("Ads").AddComponent<AdController>().panel = panel;
    }

    static void Market()
    {
        ShareScene();
        // Here the preview ball gets no ballColor script, unlike in Menu and RestartScene.
        // MarketControl1 changes its sprite through shop.ball.
        var preview = Ball();
        // Widgets returns the script it was given, so Market1's result below can be wired further.
        Widgets(new GameObject("Market").AddComponent<MarketControl>());
        var shop = Widgets(new GameObject("Market1").AddComponent<MarketControl1>());
        shop.ball = preview;
        // Where no such sprite exists, Load gives null and that field stays null.
        shop.redS = Resources.Load<Sprite>("RedBall");
        shop.dredS = Resources.Load<Sprite>("DRedBall");
        shop.ylwS = Resources.Load<Sprite>("YellowBall");
        shop.dylwS = Resources.Load<Sprite>("GoldBall");
        shop.lbluS = Resources.Load<Sprite>("LBlueBall");
        shop.bluS = Resources.Load<Sprite>("BlueBall");
        shop.orgS = Resources.Load<Sprite>("OrangeBall");
        shop.lgrnS = Resources.Load<Sprite>("LGreenBall");
        shop.grnS = Resources.Load<Sprite>("GreenBall");
        shop.pnkS = Resources.Load<Sprite>("PinkBall");
        shop.prpS = Resources.Load<Sprite>("PurpleBall");
        shop.whtS = Resources.Load<Sprite>("WhiteBall");
        shop.gryS = Resources.Load<Sprite>("GreyBall");
        shop.blkS = Resources.Load<Sprite>("BlackBall");
    }

    /// <summary>A ball preview that shows the free red ball until a script picks a skin.</summary>
    static GameObject Ball()
    {
        var ball = new GameObject("Ball");
        // The free red ball is the default sprite until a script replaces it.
        ball.AddComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("RedBall");
        return ball;
    }

    /// <summary>
    /// Gives each Text and Image field of the shop a widget object of its own, named after the
    /// shop's object and the field. ST labels and ticks start hidden; the shop shows them.
    /// </summary>
    static T Widgets<T>(T shop) where T : MonoBehaviour
    {
        // GetFields with no flags returns only public fields, both instance and static.
        foreach (var field in typeof(T).GetFields())
        {
            bool text = field.FieldType == typeof(Text);
            // Only fields whose type is exactly Text or Image are wired; a field of a derived type
            // is skipped.
            if (!text && field.FieldType != typeof(Image))
                continue;
            // For a field X on the Market1 object, the widget is named "Market1.X".
            var widget = new GameObject(shop.gameObject.name + "." + field.Name);
            // A Text field whose name ends in "ST" starts inactive, and any other Text field
            // starts active. Image fields always start inactive, because text is false for them.
            widget.SetActive(text && !field.Name.EndsWith("ST"));
            field.SetValue(shop, text ? widget.AddComponent<Text>() : widget.AddComponent<Image>());
        }
        return shop;
    }
}
