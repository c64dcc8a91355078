using System;
using System.Collections.ObjectModel;
using System.IO;

namespace GarbeLor
{
    /// <summary>
    /// The network units found or added by hand, kept in a file of 128-byte telegrams.
    /// </summary>
    public class NetworkDiscoveryTelegramList : Collection<NetworkDiscoveryTelegram>
    {
        /// <summary>
        /// A telegram for a unit already listed (same MAC) updates that entry instead of adding a
        /// second one.
        /// </summary>
        protected override void InsertItem(int index, NetworkDiscoveryTelegram item)
        {
            foreach (NetworkDiscoveryTelegram listed in this)
            {
                if (listed.Update(item))
                    return;
            }
            base.InsertItem(index, item);
        }

        public void Save(string fileName)
        {
            using (BinaryWriter writer = new BinaryWriter(new FileStream(fileName, FileMode.Create)))
            {
                foreach (NetworkDiscoveryTelegram item in this)
                    item.Stream(writer);
            }
        }

        /// <summary>
        /// A missing file gives an empty list.
        /// </summary>
        public void Load(string fileName)
        {
            Clear();
            if (!File.Exists(fileName))
                return;

            using (BinaryReader reader = new BinaryReader(new FileStream(fileName, FileMode.Open)))
            {
                while (reader.BaseStream.Length - reader.BaseStream.Position >= 128)
                    Add(new NetworkDiscoveryTelegram(reader));
            }
        }
    }
}
