/*
 * Reads and writes a binary layout over one caller-supplied stream. Typed values go through a
 * BinaryWriter and BinaryReader that share one text encoding, while raw byte methods, Offset and
 * Position act on the stream directly, so every call advances the same position. Embedded files
 * and images are stored as an Int64 byte count followed by that many raw bytes; EmbedFile writes
 * this layout and RetrieveFile or RetrieveImage read it back. Reads must follow the order in which
 * the values were written, because nothing in the layout marks field types.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing;

namespace BinaryFile
{
    public class BinaryFile : IDisposable
    {
        /// <summary>
        /// Shared by the writer, the reader and the raw byte methods, so all of them move its
        /// single position.
        /// </summary>
        System.IO.Stream fs;
        /// <summary>
        /// Null when the stream was not writable at construction; the typed write methods and
        /// EmbedFile cannot be used then.
        /// </summary>
        System.IO.BinaryWriter bw;
        /// <summary>
        /// Null when the stream was not readable at construction; the typed read methods,
        /// RetrieveFile and RetrieveImage depend on it.
        /// </summary>
        System.IO.BinaryReader br;
        /// <summary>
        /// Governs string reads and writes as well as StringToBytes and BytesToString.
        /// </summary>
        System.Text.Encoding enc;

        /// <summary>
        /// ASCII true selects ASCII and false selects UTF-8; the writer and reader are created only
        /// for the directions the stream supports.
        /// </summary>
        public BinaryFile(System.IO.Stream ConnectionName, bool ASCII)
        {
            fs = ConnectionName;
            if (ASCII)
            {
                enc = Encoding.ASCII;
            }
            else
            {
                enc = Encoding.UTF8;
            }
            if (ConnectionName.CanWrite)
            {
                bw = new System.IO.BinaryWriter(fs, enc);
            }
            if (ConnectionName.CanRead)
            {
                br = new System.IO.BinaryReader(fs, enc);
            }
        }

        /// <summary>
        /// Works like the other constructor, but the encoding comes from the given code page number
        /// through Encoding.GetEncoding, which throws for a code page it does not know.
        /// </summary>
        public BinaryFile(System.IO.Stream ConnectionName, Int32 CodePage)
        {
            enc = System.Text.Encoding.GetEncoding(CodePage);
            fs = ConnectionName;
            if (ConnectionName.CanWrite)
            {
                bw = new System.IO.BinaryWriter(fs, enc);
            }
            if (ConnectionName.CanRead)
            {
                br = new System.IO.BinaryReader(fs, enc);
            }
        }

        public double DLLVersion
        {
            get { return 1.2; }
        }

        /// <summary>
        /// Writes the file's length as an Int64 through the writer, then copies the file's bytes
        /// straight to the stream in 4096-byte chunks. A 10000-byte file becomes an 8-byte prefix
        /// followed by chunks of 4096, 4096 and 1808 bytes.
        /// </summary>
        public void EmbedFile(string FileName)
        {
            using (System.IO.FileStream file = new System.IO.FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                byte[] buffer = new byte[4096];
                // This prefix lets RetrieveFile and RetrieveImage stop exactly at the end of the
                // embedded bytes.
                bw.Write(file.Length);
                int count = file.Read(buffer, 0, 4096);
                while (count > 0)
                {
                    fs.Write(buffer, 0, count);
                    count = file.Read(buffer, 0, 4096);
                }
            }
        }

        /// <summary>
        /// Reads the Int64 prefix, then copies exactly that many bytes into the target, which is
        /// created or overwritten. Each read asks for no more than the bytes still owed, so data
        /// that follows stays unread; for a length of 5000 it asks for 4096, then 904. A length of
        /// zero yields an empty file.
        /// </summary>
        public void RetrieveFile(string TargetFile)
        {
            using (System.IO.FileStream file = new System.IO.FileStream(TargetFile, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                byte[] buffer = new byte[4096];
                Int64 length = br.ReadInt64();
                int bytesread = fs.Read(buffer, 0, (int)Math.Min(4096, length));
                long totalbytesread = 0;
                while (totalbytesread < length)
                {
                    // The stream ended before the prefixed count was reached; the target keeps the
                    // bytes copied so far.
                    if (bytesread == 0) throw new EndOfStreamException();
                    totalbytesread += bytesread;
                    file.Write(buffer, 0, bytesread);
                    bytesread = fs.Read(buffer, 0, (int)Math.Min(4096, length - totalbytesread));
                }
            }
        }

        /// <summary>
        /// Same length-prefixed layout as RetrieveFile, but collected in memory and decoded as an
        /// image. The length is cast to int for the buffer capacity, so it must fit in Int32.
        /// The memory stream stays open, as the bitmap may read from it for as long as it lives.
        /// </summary>
        public Bitmap RetrieveImage()
        {
            long length;
            length = br.ReadInt64();
            System.IO.MemoryStream ms = new MemoryStream((int)length);

            byte[] buffer = new byte[4096];
            int bytesread = fs.Read(buffer, 0, (int)Math.Min(4096, length));
            long totalbytesread = 0;
            while (totalbytesread < length)
            {
                if (bytesread == 0) throw new EndOfStreamException();
                totalbytesread += bytesread;
                ms.Write(buffer, 0, bytesread);
                bytesread = fs.Read(buffer, 0, (int)Math.Min(4096, length - totalbytesread));
            }
            // Rewinds so the bitmap decodes from the first byte rather than from the end of what
            // was written.
            ms.Position = 0;
            return new Bitmap(ms);
        }

        /// <summary>
        /// Moves relative to the current position, forward for positive values and back for
        /// negative ones; the stream must be seekable.
        /// </summary>
        public void Offset(long i)
        {
            fs.Seek(i, SeekOrigin.Current);
        }

        public void WriteInt16(Int16 i)
        {
            bw.Write(i);
        }

        public void WriteInt32(Int32 i)
        {
            bw.Write(i);
        }

        public void WriteInt64(Int64 i)
        {
            bw.Write(i);
        }

        public void WriteSingle(Single i)
        {
            bw.Write(i);
        }

        public void WriteString(String s)
        {
            bw.Write(s);
        }

        /// <summary>
        /// Writes raw bytes with no length prefix, so whoever reads them must already know the
        /// count.
        /// </summary>
        public void WriteBytes(byte[] buffer)
        {
            fs.Write(buffer, 0, buffer.GetLength(0));
        }

        public void WriteBytes(byte[] buffer, int index, int count)
        {
            fs.Write(buffer, index, count);
        }

        public void WriteDouble(double d)
        {
            bw.Write(d);
        }

        public void WriteBool(bool b)
        {
            bw.Write(b);
        }

        public void WriteByte(byte b)
        {
            bw.Write(b);
        }

        public byte ReadByte()
        {
            return br.ReadByte();
        }

        public double ReadDouble()
        {
            return br.ReadDouble();
        }

        public float ReadSingle()
        {
            return br.ReadSingle();
        }

        public bool ReadBool()
        {
            return br.ReadBoolean();
        }

        /// <summary>
        /// Reads two bytes as a signed 16-bit value and widens it to Int32.
        /// </summary>
        public Int32 ReadInt16()
        {
            return br.ReadInt16();
        }

        public Int32 ReadInt32()
        {
            return br.ReadInt32();
        }

        public Int64 ReadInt64()
        {
            return br.ReadInt64();
        }

        /// <summary>
        /// Expects a length prefix followed by the encoded bytes, as WriteString produces.
        /// </summary>
        public String ReadString()
        {
            return br.ReadString();
        }

        /// <summary>
        /// Fills the buffer from index 0 and returns the count actually read, which can be smaller
        /// than requested and is zero at the end of the stream.
        /// </summary>
        public Int32 ReadBytes(byte[] buffer, int count)
        {
            return fs.Read(buffer, 0, count);
        }

        /// <summary>
        /// Setting it moves the shared stream, so the next typed or raw read or write starts there.
        /// </summary>
        public Int64 Position
        {
            set { fs.Position = value; }
            get { return fs.Position; }
        }

        public Int64 Length
        {
            get { return fs.Length; }
        }

        /// <summary>
        /// Uses the constructor's encoding and adds no length prefix, unlike WriteString.
        /// </summary>
        public byte[] StringToBytes(string String)
        {
            return enc.GetBytes(String);
        }

        public string BytesToString(byte[] Buffer, int Index, int Count)
        {
            return enc.GetString(Buffer, Index, Count);
        }

        /// <summary>
        /// Closes the reader, then the writer, then the stream; closing the reader or writer also
        /// closes the stream that was passed to the constructor.
        /// </summary>
        public void Dispose()
        {
            if (br != null) br.Close();
            if (bw != null) bw.Close();
            if (fs != null) fs.Close();
        }

    }
}
