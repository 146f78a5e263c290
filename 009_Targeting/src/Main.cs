using wManager.Wow.Helpers;

public class Main : ICustomClass
{
    /// <summary>A caster's range: the settings have none.</summary>
    public float Range
    {
        get { return 30f; }
    }

    public void Initialize()
    {
        FrostMageSetting.Load();
    }

    public void Dispose()
    {
        // Initialize starts nothing that would need stopping.
    }

    public void ShowConfiguration()
    {
        FrostMageSetting.Load();
        FrostMageSetting.CurrentSetting.ToForm();
        FrostMageSetting.CurrentSetting.Save();
    }
}
