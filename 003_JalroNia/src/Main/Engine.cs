namespace Main
{
    /// <summary>
    /// The data engine the bill of materials and transaction accounts classes create when they
    /// are made. Their data access goes through ZenbeVia.DB, so it holds nothing.
    /// </summary>
    public class Engine
    {
    }
}
