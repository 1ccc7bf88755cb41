/*
 * Serializes objects to JSON files and reads them back with Newtonsoft.Json, reporting failures on
 * the console instead of throwing. Saving finishes serializing before touching the disk and
 * creates missing folders, while loading falls back to default(T) on any problem.
 */
using Newtonsoft.Json;
using System;
using System.IO;


public class FileMgr
{
  
    public static void SaveJsonFile<T>(string iPath, T iData, Formatting iFormatting = Formatting.Indented)
    {
        if (string.IsNullOrEmpty(iPath))
        {
            Console.WriteLine(
                "[Error] SaveJsonFile path is null or empty!");
            return;
        }

        string json;
        try
        {
            // Serialization happens before any file is opened, so an object that cannot be
            // serialized leaves an existing file at iPath unchanged.
            json = JsonConvert.SerializeObject(iData, iFormatting);
        }
        catch (Exception ex)
        {
            Console.WriteLine(
                "[Error] SaveJsonFile SerializeObject failed. Path:{0}",
                iPath);
            Console.WriteLine(ex.ToString());
            return;
        }

        try
        {
            // The path is made absolute first, so a bare name such as "a.json" resolves its folder
            // against the current directory instead of yielding an empty directory name.
            string directoryName = Path.GetDirectoryName(Path.GetFullPath(iPath));
            if (!Directory.Exists(directoryName))
                Directory.CreateDirectory(directoryName);

            // A StreamWriter opened this way truncates an existing file rather than appending to
            // it.
            using (StreamWriter streamWriter = new StreamWriter(iPath))
            {
                streamWriter.Write(json);
                streamWriter.Flush();
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("[Error] SaveJsonFile failed. Path:{0} ",
                iPath);
            Console.WriteLine(ex.ToString());
        }
    }

    public static T LoadJsonFile<T>(string iPath)
    {
        try
        {
            string json = null;
            if (!File.Exists(iPath))
            {
                Console.WriteLine("[Error] LoadJsonFile Info: File not found Path:{0}", iPath);
                return default(T);
            }
            using (StreamReader streamReader = new StreamReader(iPath))
                json = streamReader.ReadToEnd();
            // An empty file yields default(T) without calling the deserializer, so callers cannot
            // tell it apart from a missing file or a parse error.
            if (!string.IsNullOrEmpty(json))
                return JsonConvert.DeserializeObject<T>(json);
            return default(T);
        }
        catch (Exception ex)
        {
            Console.WriteLine("[Error] LoadJsonFile Path:{0}", iPath);
            Console.WriteLine(ex.ToString());
            return default(T);
        }
    }
}
