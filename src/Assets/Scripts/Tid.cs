using UnityEngine;
using UnityEngine.UI;

public class Tid : MonoBehaviour
{
    public Text tidräknare;

    private float starttid;

    void Start()
    {
        starttid = Time.time;
    }

    // Update is called once per frame
    void Update()
    {
        // Elapsed seconds since Start, two decimals, e.g. 3.14159 shows 3.14.
        tidräknare.text = (Time.time - starttid).ToString("f2");
    }
}
