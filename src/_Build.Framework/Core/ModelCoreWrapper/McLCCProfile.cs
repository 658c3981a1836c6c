namespace GARTARO.ModelCoreWrapper
{
    /// <summary>
    /// An LCC colour profile, attached to a variant layer as side car data
    /// </summary>
    public class McLCCProfile
    {
        public McLCCProfile(string argName)
        {
            Name = argName;
        }

        public string Name { get; }
    }
}
