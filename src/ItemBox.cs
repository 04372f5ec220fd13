/*
 * The item bar. Slot N shows while item N has been found (flag N) and not used up (flag 20+N).
 * Tapping a slot selects its item: flag 10+N marks it as the one in hand and WakuN frames it, and
 * every other selection and frame is cleared. Moves and MoveAboutItems read the selection.
 */
using UnityEngine;

public class ItemBox : MonoBehaviour
{
    public GameObject[] Slots;
    public GameObject[] Waku;

    void Update()
    {
        for (int n = 1; n <= 10; n++)
        {
            Slots[n - 1].SetActive(FlagManager.Instance.flags[n] && !FlagManager.Instance.flags[20 + n]);
        }
    }

    public void SelectItem(int n)
    {
        for (int i = 1; i <= 10; i++)
        {
            FlagManager.Instance.flags[10 + i] = i == n;
            Waku[i - 1].SetActive(i == n);
        }
    }
}
