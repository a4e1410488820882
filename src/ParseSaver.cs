/*
 * Sets an int field on the current Parse user and saves it, unawaited, only when asked; also
 * passes content requests to Upsight.
 */
using Parse;

public class ParseSaver
{
    public static void ParseSaveInfo(string key, int value, bool save)
    {
        ParseUser.CurrentUser[key] = value;
        if (save)
            ParseUser.CurrentUser.SaveAsync();
    }

    public static void UpsightAnnounceAds(string placement, bool showsOverlayImmediately)
    {
        Upsight.sendContentRequest(placement, showsOverlayImmediately);
    }
}
