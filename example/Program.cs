// Plays the Unity editor's and the player's part: makes the scenes and feeds typed lines to the engine's loop.
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

Transform spelare = null, kamera = null, platta = null;
Text mynt = null, tid = null;
// Each entry builds one scene and its place is the build index, so indices 0 and 2 both build the
// menu.
SceneManager.scenes = [Meny, Nivå, Meny];
// LoadScene only records the index, and the first Frame builds scene 0 at its end and sends Start.
SceneManager.LoadScene(0);
Engine.Frame();
for (string rad; (rad = Console.ReadLine()) != null;)
{
    // Appending " 1" gives a bare word a count of one: "up" becomes [up, 1], while "right 30"
    // becomes [right, 30, 1] and runs 30 frames.
    string[] ord = (rad.Trim() + " 1").Split(' ');
    for (int i = 0; i < int.Parse(ord[1]); i++)
    {
        Input.horizontal = ord[0] == "right" ? 1 : ord[0] == "left" ? -1 : 0;
        // Up reads as pressed only on a line's first frame, so "up 5" is one press.
        Input.down = ord[0] == "up" && i == 0 ? KeyCode.UpArrow : KeyCode.None;
        // The word is also sent as a message, calling any parameterless method of that name on
        // every behaviour.
        Engine.Send(ord[0]);
        Engine.Frame();
    }
    int scen = SceneManager.GetActiveScene().buildIndex;
    Console.WriteLine(scen == 1 ? $"spelare {Plats(spelare)} kamera {Plats(kamera)} platta {Plats(platta)} mynt {mynt.text} tid {tid.text}" : $"scen {scen}");
}

string Plats(Transform t) => $"{t.position.x:f1} {t.position.y:f1}";

void Meny() => new GameObject().AddComponent<Huvudmeny>();

Transform Punkt(float x, float y)
{
    GameObject g = new();
    g.transform.position = new Vector3(x, y, 0);
    return g.transform;
}

GameObject Låda(float x, float y, string tag = "Untagged")
{
    GameObject g = Punkt(x, y).gameObject;
    g.tag = tag;
    g.AddComponent<Collider2D>();
    return g;
}

void Nivå()
{
    for (int x = -10; x < 30; x++)
    {
        // Forty floor boxes from x -10 to 29 sit on layer 8, the layer the ground mask below
        // selects.
        Låda(x, 0).layer = 8;
    }
    GameObject s = Låda(0, 1, "Player");
    spelare = s.transform;
    s.AddComponent<Rigidbody2D>();
    Flytta f = s.AddComponent<Flytta>();
    f.hastighet = f.hoppa = 5;
    f.markkontroll = Punkt(0, 0.5f);
    // SetParent keeps the world point (0, 0.5), so the check stays 0.5 below the player as it
    // moves.
    f.markkontroll.SetParent(spelare);
    f.kontrollradie = 0.1f;
    f.vadÄrMarknivå = new LayerMask { value = 1 << 8 };
    s.AddComponent<Studsplatta>().höjd = 10;
    s.AddComponent<HorisontellStuds>().längd = 10;
    // Spawn is not public, so reflection sets it to a point at the player's start.
    typeof(Död).GetField("Spawn", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Låda(-4, 1).AddComponent<Död>(), Punkt(0, 1));
    Låda(3, 1).AddComponent<Mynt>();
    Låda(6, 4, "Studsplatta");
    Låda(0, 4, "HorisontellStuds");
    Låda(10, 1).AddComponent<FlyttbarMark>().hastighet = new Vector3(1, 0, 0);
    FlyttaMellanObjekt p = Låda(14, 4).AddComponent<FlyttaMellanObjekt>();
    platta = p.transform;
    p.posA = p.startPos = Punkt(14, 4);
    p.posB = Punkt(14, 6);
    p.hastighet = 1;
    Låda(24, 1).AddComponent<Mål>();
    Kamerarörelse k = new GameObject().AddComponent<Kamerarörelse>();
    kamera = k.transform;
    k.target = spelare;
    mynt = new GameObject().AddComponent<Text>();
    mynt.gameObject.AddComponent<AntalMynt>();
    tid = new GameObject().AddComponent<Text>();
    tid.gameObject.AddComponent<Tid>().tidräknare = tid;
}
