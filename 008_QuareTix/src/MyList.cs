namespace QuareTix
{
    /// <summary>
    /// Holds the values of one IDDB element list, as Form1.IDDBtoPatrValue splits them from the
    /// formatted codeplug file.
    /// </summary>
    public class MyList
    {
        public string[] myList;
    }
}
