// Part of the ad SDK stand-ins (Google Mobile Ads, Unity Ads, Heyzap, AppLovin): what each keeps of
// one ad. No ad is served here: an ad loads when it has a unit id or key, and shows only once loaded.
using UnityEngine;

internal class AdState
{
    readonly string ad;
    string id;
    public bool loaded;

    public AdState(string ad)
    {
        this.ad = ad;
    }

    public void Load(string unitId)
    {
        id = unitId;
        loaded = !string.IsNullOrEmpty(unitId);
        Debug.Log(ad + (loaded ? " loaded (" + id + ")" : ": no ad unit id or key, nothing loaded"));
    }

    public void Show(string where = "")
    {
        Debug.Log(ad + (loaded ? " shown" + where + " (" + id + ")" : " not loaded, nothing shown"));
    }

    public void Hide()
    {
        Debug.Log(ad + " hidden (" + id + ")");
    }
}
