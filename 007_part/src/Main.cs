using System.Threading.Tasks;
using wManager.Wow.Helpers;

public class Main : ICustomClass
{
    private Task _fillSpellBk;

    public float Range
    {
        get { return (iWarlockProSettings.CurrentSetting ?? new iWarlockProSettings()).Range; }
    }

    public void Initialize()
    {
        iWarlockProSettings.Load();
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
        iWarlockProSettings.Load();
        iWarlockProSettings.CurrentSetting.ToForm();
        iWarlockProSettings.CurrentSetting.Save();
    }
}
