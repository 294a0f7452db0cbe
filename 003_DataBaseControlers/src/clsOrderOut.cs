namespace DataBaseControlers
{
    /// <summary>
    /// What the assistants get back after saving an order: whether it was saved, and the order
    /// (or invoice) number and the receipt number it got.
    /// </summary>
    public class clsOrderOut
    {
        public bool Saved { get; set; }
        public long Order_No { get; set; }
        public int Fish_No { get; set; }
    }
}
