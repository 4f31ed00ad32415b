// The UI's root: whether input is taken now.
public class UIRoot
{
    public static bool IsInputValid = true;
}
