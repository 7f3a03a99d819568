/// <summary>
/// Declares a public class with no members, so it has no state or behavior.
/// </summary>
public class ModelNodeListCreator
{     
}
