/*
 * Adds an amount to the saved gem or coin count; an unset count starts at zero.
 */
using UnityEngine;

public static class GameConstan
{
    public static void AddGem(int number)
    {
        PlayerPrefs.SetInt("gem", PlayerPrefs.GetInt("gem") + number);
    }
    public static void AddCoin(int number)
    {
        PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") + number);
    }
}
