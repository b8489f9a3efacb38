using UnityEngine;
using UnityEngine.UI;

public class AntalMynt : MonoBehaviour
{
    Text text;
    /// <summary>
    /// Static so Mynt can increment it without holding a reference.
    /// </summary>
    public static int antalMynt;

    void Start()
    {
        text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        text.text = antalMynt.ToString();
    }
}
