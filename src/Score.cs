using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public Text text;

    private int MyScore;


    // Update is called once per frame
    void Update()
    {
        // The label is rewritten every frame from MyScore, so AddScore needs no UI call.
        text.text = MyScore.ToString();
    }



    public void AddScore(int scr)
    {
        MyScore += scr;
    }

}
