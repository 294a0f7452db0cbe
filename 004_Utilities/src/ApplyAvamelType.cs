namespace Utilities
{
    /// <summary>
    /// How discounts (takhfif), invoice factors (avamel) and freight/tip (kerAnam) enter a goods
    /// price: Hazf leaves the amount out, Pcent takes it only where it is apportioned to the row,
    /// every other member takes it in full.
    /// </summary>
    public enum ApplyAvamelType
    {
        None = 0,
        ApplyAll = 1,
        HasInfluence = 2,
        Hazf = 3,
        Pcent = 4,
        DL = 5,
    }
}
