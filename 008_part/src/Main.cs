using System.Threading.Tasks;
using wManager.Wow.Helpers;

public class Main : ICustomClass
{
    private Task _fillSpellBk;

    public float Range
    {
        get { return (iMageProSettings.CurrentSetting ?? new iMageProSettings()).Range; }
    }

    public void Initialize()
    {
        iMageProSettings.Load();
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
        iMageProSettings.Load();
        iMageProSettings.CurrentSetting.ToForm();
        iMageProSettings.CurrentSetting.Save();
    }
}
