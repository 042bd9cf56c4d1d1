// Stand-in for the high-score server that registers players. It keeps the names it gave, one
// device a line, in a file of this machine's temp folder; a test can point it at another file or
// make it unreachable.
using System.IO;

public static class HighScoreServer
{
    public static string m_dataPath = Path.Combine(Path.GetTempPath(), "HighScoreServer.txt");
    public static bool m_bReachable = true;

    // Gives the device's player name, a new one the first time; false when no answer comes.
    public static bool Regester(string deviceId, out string userName, out bool bNewUser)
    {
        userName = null;
        bNewUser = false;
        if (!m_bReachable)
        {
            return false;
        }
        string[] lines = File.Exists(m_dataPath) ? File.ReadAllLines(m_dataPath) : new string[0];
        foreach (string line in lines)
        {
            string[] fields = line.Split('\t');
            if (fields[0] == deviceId)
            {
                userName = fields[1];
                return true;
            }
        }
        userName = "Player" + (lines.Length + 1).ToString("D4");
        bNewUser = true;
        File.AppendAllText(m_dataPath, deviceId + "\t" + userName + "\n");
        return true;
    }
}
