// Stand-in for the TSC thermal label printer library (TSCLIB.dll), a device that can't be had here (a plain
// stand-in written from the project's callers). Each call writes the printer command it stands for to the text
// file "label-printer.txt" in the program's folder, one command a line; openport starts a job for the named
// printer and closeport ends it.
using System;
using System.IO;
using System.Text;

public static class TSCLIB_DLL
{
    private static StringBuilder job;

    /// <summary>The file the commands go to.</summary>
    public static string OutputFile
    {
        get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "label-printer.txt"); }
    }

    private static int Send(string command)
    {
        if (job == null)
            return 0;
        job.AppendLine(command);
        return 1;
    }

    public static int openport(string printer)
    {
        job = new StringBuilder();
        job.AppendLine("; printer " + printer);
        return 1;
    }

    public static int closeport()
    {
        if (job == null)
            return 0;
        File.AppendAllText(OutputFile, job.ToString(), Encoding.UTF8);
        job = null;
        return 1;
    }

    public static int setup(string width, string height, string speed, string density, string sensor, string vertical, string offset)
    {
        Send("SIZE " + width + " mm, " + height + " mm");
        Send("SPEED " + speed);
        Send("DENSITY " + density);
        Send((sensor == "1" ? "BLINE " : "GAP ") + vertical + " mm, " + offset + " mm");
        return 1;
    }

    public static int clearbuffer()
    {
        return Send("CLS");
    }

    public static int windowsfont(int x, int y, int fontheight, int rotation, int fontstyle, int fontunderline, string szFaceName, string content)
    {
        return Send("WINDOWSFONT " + x + "," + y + "," + fontheight + "," + rotation + "," + fontstyle + "," + fontunderline + ",\"" + szFaceName + "\",\"" + content + "\"");
    }

    public static int barcode(string x, string y, string type, string height, string readable, string rotation, string narrow, string wide, string code)
    {
        return Send("BARCODE " + x + "," + y + ",\"" + type + "\"," + height + "," + readable + "," + rotation + "," + narrow + "," + wide + ",\"" + code + "\"");
    }

    public static int printerfont(string x, string y, string fonttype, string rotation, string xmul, string ymul, string text)
    {
        return Send("TEXT " + x + "," + y + ",\"" + fonttype + "\"," + rotation + "," + xmul + "," + ymul + ",\"" + text + "\"");
    }

    public static int printlabel(string set, string copy)
    {
        return Send("PRINT " + set + "," + copy);
    }

    public static int sendcommand(string command)
    {
        return Send(command);
    }

    public static int downloadpcx(string filename, string image_name)
    {
        return Send("DOWNLOAD \"" + image_name + "\" FROM \"" + filename + "\"");
    }

    public static int formfeed()
    {
        return Send("FORMFEED");
    }

    public static int nobackfeed()
    {
        return Send("SET TEAR OFF");
    }
}
