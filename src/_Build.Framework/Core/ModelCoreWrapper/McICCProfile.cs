namespace GARTARO.ModelCoreWrapper
{
    /// <summary>
    /// An ICC colour profile, attached to a variant layer as side car data
    /// </summary>
    public class McICCProfile
    {
        public McICCProfile(string argName)
        {
            Name = argName;
        }

        public string Name { get; }
    }
}
