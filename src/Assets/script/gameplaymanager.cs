/*
 * Holds the score and spawns the Fabs prefab at a random point every second once started; the
 * tenth point shows the win panel, after which Update cancels spawning. Other scripts reach it
 * through the static abc field.
 */
using UnityEngine;
using UnityEngine.UI;
public class gameplaymanager : MonoBehaviour
{
    public static gameplaymanager abc;
    [SerializeField]
    private GameObject Fabs;
    [SerializeField]
    private GameObject winpannel;
    private int score;
    private bool haswon = false;
    [SerializeField]
    private Text scoreText;
    private void Awake()
    {
        // Only the first instance to wake claims abc; later copies leave it unchanged.
        if(!abc)
        abc = this;
    }
    void Start()
    {
        winpannel.SetActive(false);
    }
    public void SwappingStart()
    {
        // First spawn after one second, then one per second.
        InvokeRepeating("swapnTarget",1,1);
    }
    void Update()
    {
        if (haswon)
        {
            CancelInvoke("swapnTarget");
        }
    }
    void swapnTarget()
    {
        float xlimit = Random.Range(-8.9f, 8.9f);
        float ylimit = Random.Range(-3.2f, 3.1f);
        Vector2 abc = new Vector3(xlimit, ylimit, 0);

        Instantiate(Fabs, abc, Quaternion.identity);
    }
    public void scoreCal()
    {
        score++;
        if (score == 10)
        {
            winpannel.SetActive(true);

            haswon = true;
        }
        scoreText.text = score.ToString();
        Debug.Log("score: " + score.ToString());
    }

}
