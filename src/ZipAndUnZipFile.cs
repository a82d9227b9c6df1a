/*
 * Static helpers that compress and decompress files, byte arrays and strings using SharpZipLib's
 * gzip, zip, bzip2 and deflate streams as well as System.IO.Compression gzip. Most string methods
 * encode text as UTF-8 and carry the compressed bytes as Base64, so each compressor must be paired
 * with the decompressor of the same format. The pairs are GZipFile(string) with
 * UnGzipFile(string), Compress(string) with DeCompress after Base64 decoding,
 * CompressStringToString with DecompressStringToString, CompressString with DecompressString, and
 * yasuo with jieya. The methods keep no shared state.
 */
using System;
using System.Text;
using System.IO;

using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.BZip2;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class ZipAndUnzipFile {

    public ZipAndUnzipFile(){
    }

    /// <summary>
    /// Gzips the source file into zipfilename and returns the compressed bytes read back from that
    /// file; if the try block throws, the message is printed and an empty array is returned.
    /// </summary>
    public static byte[] GZipFile1(string sourcefilename, string zipfilename)
    {

        byte[] data = new byte[0];
        FileStream s = File.OpenRead(sourcefilename);
        FileStream destFile = File.Open(zipfilename, FileMode.Create);

        GZipOutputStream outStream = new GZipOutputStream(destFile);
        bool succeeded;
        try
        {
            byte[] dataf = new byte[s.Length];
            s.Read(dataf, 0, (int)s.Length);
            outStream.Write(dataf, 0, dataf.Length);


            // Finish writes the gzip trailer without closing destFile, which the read-back below
            // still needs.
            outStream.Finish();
            destFile.Position = 0;
            // destFile is read back from the start once the gzip data has been finished.
            byte[] datafs = new byte[(int)destFile.Length];
            destFile.Read(datafs, 0, (int)destFile.Length);
            data = datafs;
            succeeded = true;
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            succeeded = false;
        }
        s.Close();
        // GZipOutputStream owns its base stream by default, so closing it also closes destFile.
        outStream.Close();
        return data;
    }

    /// <summary>
    /// Writes the same gzip file as GZipFile1 but returns a success flag instead of the bytes; the
    /// gzip trailer is written when outStream is closed.
    /// </summary>
    public static bool GZipFile(string sourcefilename, string zipfilename)
    {

        FileStream s = File.OpenRead(sourcefilename);
        FileStream destFile = File.Open(zipfilename, FileMode.Create);
        GZipOutputStream outStream = new GZipOutputStream(destFile);
        bool succeeded;
        try
        {
            byte[] data = new byte[s.Length];
            s.Read(data, 0, (int)s.Length);
            outStream.Write(data, 0, data.Length);

            succeeded = true;
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            succeeded = false;
        }
        s.Close();
        outStream.Close();
        return succeeded;
    }

    /// <summary>
    /// Inflates zipfilename into unzipfilename in blocks of up to 2048 bytes until Read returns 0;
    /// the last Write, with a count of 0, writes nothing.
    /// </summary>
    public static bool UnGzipFile(string zipfilename, string unzipfilename)
    {
        GZipInputStream s = new GZipInputStream(File.OpenRead(zipfilename));
        FileStream destFile = File.Open(unzipfilename, FileMode.Create);

        bool succeeded;
        try
        {
            int size = 2048;
            byte[] data = new byte[size];
            while (size > 0)
            {
                size = s.Read(data, 0, size);
                destFile.Write(data, 0, size);
            }
            succeeded = true;

        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            succeeded = false;
        }


        destFile.Close();
        s.Close();

        return succeeded;
    }

    /// <summary>
    /// Despite its name, this builds a zip archive with one entry named data holding the UTF-8 text
    /// and returns it as Base64; if the try block throws, the message is printed and an empty
    /// string is returned.
    /// </summary>
    public static string GZipFile(string param)
    {
        string strBase64 = String.Empty;
        byte[] strRe = Encoding.UTF8.GetBytes(param);
        MemoryStream ms = new MemoryStream();
        ZipOutputStream outStream = new ZipOutputStream(ms);
        try
        {
            outStream.PutNextEntry(new ZipEntry("data"));
            outStream.Write(strRe, 0, strRe.Length);
            // The zip container is finished before ms is encoded.
            outStream.Finish();
            // ms.ToArray is taken after Finish so the archive's central directory is included.
            strBase64 = Convert.ToBase64String(ms.ToArray());
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
        }
        finally
        {
            ms.Close();
        }
        return strBase64;
    }

    /// <summary>
    /// Reads the first entry of a Base64 zip made by GZipFile(string); exceptions while reading
    /// return an empty string, but invalid Base64 throws before the try.
    /// </summary>
    public static string UnGzipFile(string param)
    {
        string UnCompressString = String.Empty;
        byte[] data = Convert.FromBase64String(param);
        MemoryStream ms = new MemoryStream(data);
        ZipInputStream outStream = new ZipInputStream(ms);
        StreamReader streamReader = new StreamReader(outStream, Encoding.UTF8);

        try
        {
            outStream.GetNextEntry();
            UnCompressString = streamReader.ReadToEnd();
        }
        catch (Exception e)
        {
            string message = e.Message;
        }
        return UnCompressString;
    }

    /// <summary>
    /// BZip2-compresses the UTF-8 text and returns it as Base64; MemoryStream.ToArray still works
    /// after Close, so reading ms afterwards is valid.
    /// </summary>
    public static string Compress(string param)
    {
        byte[] strRe = Encoding.UTF8.GetBytes(param);
        MemoryStream ms = new MemoryStream();

        Stream outStream = new BZip2OutputStream(ms);

        try
        {
            outStream.Write(strRe, 0, strRe.Length);
        }
        catch
        {
            throw;
        }
        finally
        {
            outStream.Close();
            ms.Close();
        }

        return Convert.ToBase64String(ms.ToArray());
    }

    /// <summary>
    /// Expects raw bzip2 bytes, for example the Base64-decoded result of Compress(string), and
    /// returns the text decoded as UTF-8.
    /// </summary>
    public static string DeCompress(byte[] Consure)
    {
        string UnCompressString = string.Empty;
        MemoryStream ms = new MemoryStream(Consure);
        Stream outStream = new BZip2InputStream(ms);
        ZipInputStream inputStream = new ZipInputStream(ms);

        StreamReader streamReader = new StreamReader(outStream, Encoding.UTF8);
        try
        {
            UnCompressString = streamReader.ReadToEnd();
        }
        catch (System.Exception)
        {
            throw;
        }
        finally
        {
            outStream.Close();
            ms.Close();
        }

        return UnCompressString;
    }

    /// <summary>
    /// Before Base64 the output is a 4-byte uncompressed length in BitConverter byte order,
    /// followed by the gzip data; for abc the prefix holds 3. Null or empty input returns an empty
    /// string.
    /// </summary>
    public static string CompressStringToString(string toCompress)
    {
        if (! String.IsNullOrEmpty(toCompress))
        {
            var toCompressBytes = Encoding.UTF8.GetBytes(toCompress);
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // leaveOpen true keeps memoryStream usable after this block disposes the gzip
                // stream, which is what flushes the gzip footer.
                using (System.IO.Compression.GZipStream compressedStream = new System.IO.Compression.GZipStream(memoryStream, System.IO.Compression.CompressionMode.Compress, true))
                {
                    compressedStream.Write(toCompressBytes, 0, toCompressBytes.Length);
                }
                memoryStream.Position = 0;
                // The extra 4 bytes reserve offset 0 for the length prefix, and the compressed
                // data is copied in starting at offset 4.
                var compressedBuffer = new byte[memoryStream.Length + 4];
                Buffer.BlockCopy(memoryStream.ToArray(), 0, compressedBuffer, 4, Convert.ToInt32(memoryStream.Length));
                Buffer.BlockCopy(BitConverter.GetBytes(toCompressBytes.Length), 0, compressedBuffer, 0, 4);
                return Convert.ToBase64String(compressedBuffer);
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Reverses CompressStringToString; null or empty input returns an empty string.
    /// </summary>
    public static string DecompressStringToString(string toDecompress)
    {
        if (! String.IsNullOrEmpty(toDecompress))
        {
            byte[] decompressedBytes;

            var bytes = Convert.FromBase64String(toDecompress);

            using (var compressedStream = new MemoryStream())
            {
                // The prefix sizes the output buffer, and the loop reads until that many bytes
                // arrive or the stream ends, so a prefix of 3 stops after 3 bytes.
                var decompressedLength = BitConverter.ToInt32(bytes, 0);
                compressedStream.Write(bytes, 4, bytes.Length - 4);
                decompressedBytes = new byte[decompressedLength];
                compressedStream.Position = 0;
                using (var gzipStream = new System.IO.Compression.GZipStream(compressedStream, System.IO.Compression.CompressionMode.Decompress))
                {
                    int offset = 0;
                    int read;
                    while (offset < decompressedBytes.Length && (read = gzipStream.Read(decompressedBytes, offset, decompressedBytes.Length - offset)) > 0)
                    {
                        offset += read;
                    }
                }
                return Encoding.UTF8.GetString(decompressedBytes);
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Inflates Base64 deflate data with zlib framing and decodes it with Encoding.Default, the
    /// platform default, rather than UTF-8.
    /// </summary>
    public static string J_Decompress(string param)
    {
        string UnCompressString = string.Empty;
        byte[] data = Convert.FromBase64String(param);
        MemoryStream ms = new MemoryStream(data);
        Stream outStream = new InflaterInputStream(ms);
        StreamReader streamReader = new StreamReader(outStream, System.Text.Encoding.Default);

        try
        {
            UnCompressString = streamReader.ReadToEnd();
        }
        finally
        {
            outStream.Close();
            ms.Close();
        }

        return UnCompressString;
    }

    /// <summary>
    /// Deflates the UTF-8 text with DeflaterOutputStream's zlib framing; Finish pushes all output
    /// into stream, which is then read back from position 0 and returned as Base64.
    /// </summary>
    public static string Y_compress(string param)
    {
        string result = string.Empty;

        byte[] paramBytes = Encoding.UTF8.GetBytes(param);

        MemoryStream stream = new MemoryStream();
        DeflaterOutputStream defstream = new DeflaterOutputStream(stream);
        try
        {
            byte[] compressedData = new byte[defstream.Length];
            defstream.Write(paramBytes, 0, paramBytes.Length);
            defstream.Finish();
            stream.Position = 0;


            byte[] buf = new byte[stream.Length];
            stream.Read(buf, 0, buf.Length);

            Stream streamMemory = new MemoryStream(buf);
            StreamReader streamReader = new StreamReader(streamMemory, Encoding.UTF8);

            result = Convert.ToBase64String(buf);

        }
        catch (Exception e)
        {
            throw;
        }
        finally
        {
            defstream.Close();
            stream.Close();
        }
        return result;

    }

    /// <summary>
    /// UTF-8 bytes go through the gzip Compress(byte[]) and then Base64; DecompressString undoes
    /// these steps in reverse order.
    /// </summary>
    public static string CompressString(string str)
    {
        string compressString = string.Empty;
        byte[] compressBeforeByte = Encoding.GetEncoding("UTF-8").GetBytes(str);
        byte[] compressAfterByte = Compress(compressBeforeByte);
        compressString = Convert.ToBase64String(compressAfterByte);
        return compressString;
    }

    public static string DecompressString(string str)
    {
        string compressString = string.Empty;
        byte[] compressBeforeByte = Convert.FromBase64String(str);
        byte[] compressAfterByte = Decompress(compressBeforeByte);
        compressString = Encoding.GetEncoding("UTF-8").GetString(compressAfterByte);
        return compressString;
    }

    /// <summary>
    /// Closing the gzip stream writes its footer, and leaveOpen true keeps ms open so it can be
    /// read back from position 0. Any exception is rethrown as a plain Exception carrying only the
    /// message.
    /// </summary>
    public static byte[] Compress(byte[] data)
    {
        try
        {
            MemoryStream ms = new MemoryStream();
            System.IO.Compression.GZipStream compressedzipStream = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true);
            compressedzipStream.Write(data, 0, data.Length);
            compressedzipStream.Close();
            var buffer = new byte[ms.Length];
            ms.Position = 0;
            ms.Read(buffer, 0, buffer.Length);
            ms.Close();
            return buffer;
        }
        catch (Exception e)
        {
            throw new System.Exception(e.Message);
        }
    }

    /// <summary>
    /// Reads 4096-byte blocks until Read returns 0 and gathers them in outBuffer, so the output
    /// size need not be known ahead of time.
    /// </summary>
    public static byte[] Decompress(byte[] data)
    {
        try
        {
            MemoryStream ms = new MemoryStream(data);
            System.IO.Compression.GZipStream compressedzipStream = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Decompress, true);
            MemoryStream outBuffer = new MemoryStream();
            byte[] block = new byte[4096];
            while (true)
            {
                int bytesRead = compressedzipStream.Read(block, 0, block.Length);
                if (bytesRead <= 0)
                    break;
                else
                    outBuffer.Write(block, 0, bytesRead);
            }
            compressedzipStream.Close();
            ms.Close();
            outBuffer.Position = 0;
            block = outBuffer.ToArray();


            outBuffer.Close();
            return block;
        }
        catch (Exception e)
        {
            throw new System.Exception(e.Message);
        }
    }

    /// <summary>
    /// 压缩
    /// </summary>
    public static string yasuo(string compression)
    {
        // SharpZipLib gzip of the UTF-8 text, returned as Base64; closing httpStream completes the
        // gzip data and also closes ms, whose ToArray still works afterwards.
        MemoryStream ms = new MemoryStream();
        GZipOutputStream httpStream = new GZipOutputStream(ms);
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(compression);
        httpStream.Write(bytes, 0, bytes.Length);
        httpStream.Close();
        byte[] bts = ms.ToArray();
        return System.Convert.ToBase64String(bts);
    }

    /// <summary>
    /// 解压
    /// </summary>
    public static string jieya(string Uncompression)
    {
        // Reverses yasuo: Base64 gives the gzip bytes, which are inflated in 4096-byte reads until
        // Read returns 0 and then decoded as UTF-8.
        byte[] buffer = Convert.FromBase64String(Uncompression);
        GZipInputStream httpStreamIn = new GZipInputStream(new MemoryStream(buffer));
        MemoryStream msout = new MemoryStream();
        int read = 0;
        byte[] bufferout = new byte[4096];
        while ((read = httpStreamIn.Read(bufferout, 0, bufferout.Length)) != 0)
        {
            msout.Write(bufferout, 0, read);
        }
        byte[] bts = msout.ToArray();
        return System.Text.Encoding.UTF8.GetString(bts);
    }

    /// <summary>
    /// 解压
    /// </summary>
    public static string jieya(byte[] press)
    {

        // Same as jieya(string), for gzip bytes that are already decoded from Base64.
        GZipInputStream httpStreamIn = new GZipInputStream(new MemoryStream(press));
        MemoryStream msout = new MemoryStream();
        int read = 0;
        byte[] bufferout = new byte[4096];
        while ((read = httpStreamIn.Read(bufferout, 0, bufferout.Length)) != 0)
        {
            msout.Write(bufferout, 0, read);
        }
        byte[] bts = msout.ToArray();
        return Encoding.UTF8.GetString(bts);
    }

}
