/*
 * Stand-in for the SocialConnector plugin, the device's share sheet, which no registry serves:
 * Share prints the text, address and image path it would hand on.
 */
public static class SocialConnector
{
    public static void Share(string text, string url, string textureUrl) =>
        System.Console.WriteLine("[share] " + text + " | " + url + " | " + textureUrl);
}
