namespace Utilities
{
    /// <summary>
    /// One item of a combo box list: the value and the text shown.
    /// </summary>
    public class ListCombo
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
