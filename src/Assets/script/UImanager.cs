/*
 * Hides both panels, shows the game panel on button press, then starts target spawning through the
 * shared gameplaymanager instance.
 */
using UnityEngine;

public class UImanager : MonoBehaviour
{
    [SerializeField]
    private GameObject Startpan;
    [SerializeField]
    private GameObject Gamepan;

    private void ShowPannel(GameObject paneltoshow)
    {
        Startpan.SetActive(false);
        Gamepan.SetActive(false);
        paneltoshow.SetActive(true);
    }
    public void OnButton()
    {
        ShowPannel(Gamepan);
        gameplaymanager.abc.SwappingStart();
    }
}
