/*
 * Static file helpers. Both path helpers return Unity's persistent data folder. One helper reads a
 * text asset through ResourcesManager, and the others read or write whole files on disk. The disk
 * helpers catch any exception, print it through Game.Instance, and return without rethrowing, so
 * callers see a null result or an unwritten file instead of an error.
 */
using iBoxDB.LocalServer;
using System;
using System.IO;
using UnityEngine;

public class FileTools {
	public FileTools()
    {
    }
  
	public static string SaveFilePath()
    {
		return Application.persistentDataPath;
    }
	
	public static string ReadFilePath()
    {
		return Application.persistentDataPath;
    }

    public static string GetResourcesFileToString(string fileName)
    {
        TextAsset txtAsset = ResourcesManager.Instance.GetResources(fileName) as TextAsset;
        if (txtAsset)
        {
            // The bytes are decoded as UTF-8 and leading and trailing whitespace is trimmed; the
            // `as` cast gives null for a missing or non-text resource, which falls through to
            // return null.
            return System.Text.Encoding.UTF8.GetString(txtAsset.bytes).Trim();
        }
        return null;
    }

    public static void WriteStringToFile(string fileName, string strData)
    {
        try
        {
            // File.CreateText creates the file or overwrites an existing one.
            using (StreamWriter sw = File.CreateText(fileName))
            {
                sw.Write(strData);
                sw.Close();
            }
        }
        catch (Exception e)
        {
            Game.Instance.Print(e.ToString());
        }
    }

    public static byte[] ReadFileToBytes(string fileName)
    {
        // This stays null if opening or reading throws, so a missing file gives the caller null.
        byte[] buffer = null;
        try
        {
            using (Stream fs = new FileStream(fileName, FileMode.Open))
            {
                // The buffer is sized from the stream length, and the cast limits a single read to
                // the int range.
                buffer = new byte[fs.Length];
                fs.Read(buffer, 0, (int)fs.Length);
            }
        }
        catch (Exception e)
        {
            Game.Instance.Print(e.ToString());
        }
        return buffer;
    }

    public static void WriteBytesToFile(string fileName, byte[] buffer)
    {
        try
        {
            // FileMode.Create truncates an existing file; a null buffer throws inside the try, and
            // that exception is printed like the others.
            using (Stream fs = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite))
            {
                fs.Write(buffer, 0, buffer.Length);
                fs.Flush();
                fs.Close();
            }
        }
        catch (System.Exception e)
        {
            Game.Instance.Print(e.ToString());
        }
    }
}
