/// <summary>
/// Holds one compile-time string constant, HINT_CODE_ID, whose value is hint.
/// </summary>
public class ADConst {
    public const string HINT_CODE_ID = "hint";
}
