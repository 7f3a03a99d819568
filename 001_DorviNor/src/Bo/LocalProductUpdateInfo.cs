namespace DorviNor.Bo
{
    /// <summary>
    /// One product update as handed on to the program (XML-serializable)
    /// </summary>
    public class LocalProductUpdateInfo
    {
        public string VersionInternal { get; set; }
        public System.DateTime ReleaseDateUtc { get; set; }
    }
}
