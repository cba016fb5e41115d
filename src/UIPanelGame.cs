using UnityEngine;
public class UIPanelGame : UIPanelBase
{
    public static UIPanelGame Instance;
    /// <summary>
    /// States of the level's words, as the scene sets them.
    /// </summary>
    public WordComState[] words;
    void Awake()
    {
        Instance = this;
    }
    /// <summary>
    /// Finishes the first word that is neither Correct nor Finished; false when there is none.
    /// </summary>
    public bool ClickHint()
    {
        for (int i = 0; i < words.Length; i++)
        {
            if (words[i] != WordComState.Correct && words[i] != WordComState.Finished)
            {
                words[i] = WordComState.Finished;
                return true;
            }
        }
        return false;
    }
}
