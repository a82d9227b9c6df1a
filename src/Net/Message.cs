using System.IO;

namespace Net
{
    /// <summary>
    /// One frame from the socket: its name and a body that the handler reads in order.
    /// On the wire, both ways, little-endian: int32 length of the rest, the name (a BinaryWriter
    /// string: 7-bit length, UTF-8), then the body. The body the client sends is its connect token
    /// (int32 seed, uint64 session) and the protobuf payload.
    /// </summary>
    public class Message
    {
        public string Name;
        private BinaryReader mReader;

        public Message(string name, byte[] body)
        {
            Name = name;
            mReader = new BinaryReader(new MemoryStream(body));
        }

        public int ReadInt32() { return mReader.ReadInt32(); }

        public uint ReadUInt32() { return mReader.ReadUInt32(); }

        public long ReadInt64() { return mReader.ReadInt64(); }

        public ulong ReadUInt64() { return mReader.ReadUInt64(); }

        /// <summary>
        /// The rest of the body: the payload.
        /// </summary>
        public byte[] ReadBytes()
        {
            Stream stream = mReader.BaseStream;
            return mReader.ReadBytes((int)(stream.Length - stream.Position));
        }

        public static byte[] Frame(string name, byte[] body)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(0);
            writer.Write(name);
            writer.Write(body);
            writer.Seek(0, SeekOrigin.Begin);
            writer.Write((int)stream.Length - 4);
            return stream.ToArray();
        }

        /// <summary>
        /// Reads the next frame; null when the stream ends.
        /// </summary>
        public static Message ReadFrame(BinaryReader reader)
        {
            byte[] frame = reader.ReadBytes(4);
            if (frame.Length < 4)
            {
                return null;
            }
            int length = System.BitConverter.ToInt32(frame, 0);
            frame = reader.ReadBytes(length);
            if (frame.Length < length)
            {
                return null;
            }
            BinaryReader body = new BinaryReader(new MemoryStream(frame));
            string name = body.ReadString();
            return new Message(name, body.ReadBytes(length - (int)body.BaseStream.Position));
        }
    }
}
