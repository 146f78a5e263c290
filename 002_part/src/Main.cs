using System.Threading.Tasks;
using wManager.Wow.Helpers;

public class Main : ICustomClass
{
    private Task _fillSpellBk;

    public float Range
    {
        get { return (iHunterProSettings.CurrentSetting ?? new iHunterProSettings()).Range; }
    }

    public void Initialize()
    {
        iHunterProSettings.Load();
        _fillSpellBk = Functions.FillSpellBk();
    }

    public void Dispose()
    {
        // The spell book is scanned again on the next Initialize.
        _fillSpellBk?.Wait();
        Functions.SpellBk.Clear();
    }

    public void ShowConfiguration()
    {
        iHunterProSettings.Load();
        iHunterProSettings.CurrentSetting.ToForm();
        iHunterProSettings.CurrentSetting.Save();
    }
}
