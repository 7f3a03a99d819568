/// <summary>
/// The program's texts stand in the sources under numbers only, and their wording is not part of
/// them. GetString gives for each number a plain text of its own that names the number, which is
/// not the hidden text; callers run on it as on any other string.
/// </summary>
internal static class MessageCatalog
{
    public static string GetString(int id)
    {
        return "[" + id + "]";
    }
}
