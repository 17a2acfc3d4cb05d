/*
 * A global instance, set in Awake, shows the assigned win object when GameWin is called.
 */
using UnityEngine;

public class GameManage : MonoBehaviour
{
    public static GameManage instance;
    public GameObject _gameWin;
    void Awake()
    {
        instance = this;
    }
    public void GameWin()
    {
        _gameWin.SetActive(true);
    }
}
