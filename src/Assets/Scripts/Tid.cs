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
        var timerRunning = Time.time - starttid;
        string time = timerRunning.ToString("f2");
        tidräknare.text = time;
    }
}
