// Stand-in for the SocialConnector plug-in, the phone's share sheet, not its code: it reports
// the text, the URL and the image path it was given.
using UnityEngine;

public static class SocialConnector
{
    public static void Share(string text, string url, string textureUrl)
    {
        Engine.Report("share \"" + text + "\" " + url + " " + textureUrl);
    }
}
