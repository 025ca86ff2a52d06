// Stand-in for the maker's print container (Dorrinex.Print.PrintContainer, Dorrinex.Print.PrintCommon),
// which no registry serves: Save writes the container as a zip with one XML entry (properties, item
// descriptions, print settings) and one entry per binary item.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Dorrinex.Print.PrintCommon;

namespace Dorrinex.Print.PrintContainer
{
    public enum BinaryItemType { PDF }

    public enum PrintItemType { Other }

    public class ContainerProperties
    {
        public string Client { get; set; }
        public string Caption { get; set; }
        public DateTime Created { get; set; }
        public DateTime VZ { get; set; }
        public DateTime VZEnd { get; set; }
        public string Creator { get; set; }
        public string ProjectId { get; set; }
    }

    public class ItemDescription
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public PrintItemType PrintItemType { get; set; }
        public bool Selected { get; set; }
        public bool SelectedByDefault { get; set; }
        public List<BinaryItemType> BinaryItemTypes { get; } = new List<BinaryItemType>();
    }

    public class BinaryItem
    {
        public BinaryItem(Stream stream)
        {
            Stream = stream;
        }

        public Stream Stream { get; }
    }

    public class ContainerItem
    {
        internal readonly List<KeyValuePair<BinaryItemType, BinaryItem>> BinaryItems = new List<KeyValuePair<BinaryItemType, BinaryItem>>();

        public ItemDescription Description { get; } = new ItemDescription();

        public PrintSettings PrintSettings { get; set; }

        public void AddBinaryItem(BinaryItem item, BinaryItemType type)
        {
            BinaryItems.Add(new KeyValuePair<BinaryItemType, BinaryItem>(type, item));
        }
    }

    public class PrintContainer
    {
        public ContainerProperties Properties { get; } = new ContainerProperties();

        public List<ContainerItem> Contents { get; } = new List<ContainerItem>();

        /// <summary>Writes the container; the binary items' streams are read now, from their start.</summary>
        public void Save(Stream stream)
        {
            using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                XElement xml = new XElement("PrintContainer", Attributes(Properties),
                    Contents.Select(item => new XElement("Item", Attributes(item.Description),
                        new XElement("PrintSettings", Attributes(item.PrintSettings), new XAttribute("PrinterName", item.PrintSettings.Printer.PrinterName ?? "")))));
                using (Stream entry = zip.CreateEntry("Container.xml").Open())
                {
                    xml.Save(entry);
                }
                foreach (ContainerItem item in Contents)
                {
                    for (int i = 0; i < item.BinaryItems.Count; i++)
                    {
                        using (Stream entry = zip.CreateEntry(item.Description.Id + "_" + i + "." + item.BinaryItems[i].Key.ToString().ToLower()).Open())
                        {
                            item.BinaryItems[i].Value.Stream.Position = 0;
                            item.BinaryItems[i].Value.Stream.CopyTo(entry);
                        }
                    }
                }
            }
        }

        private static IEnumerable<XAttribute> Attributes(object values)
        {
            return values.GetType().GetProperties().Where(p => p.PropertyType.IsValueType || p.PropertyType == typeof(string))
                .Select(p => new XAttribute(p.Name, p.GetValue(values) ?? ""));
        }
    }
}

namespace Dorrinex.Print.PrintCommon
{
    public enum AutoPaperSize { Yes }

    public enum DuplexMode { Yes }

    public class PrinterInfo
    {
        public string PrinterName { get; set; }
    }

    public class PrintSettings
    {
        public int Copies { get; set; }
        public AutoPaperSize AutoPaperSizeA4 { get; set; }
        public AutoPaperSize AutoPaperSizeA3 { get; set; }
        public bool ScaleToFitPageA4 { get; set; }
        public bool ScaleToFitPageA3 { get; set; }
        public DuplexMode DuplexA4 { get; set; }
        public DuplexMode DuplexA3 { get; set; }
        public bool PrintJobsWithDifferentPaperSizesInOneJob { get; set; }
        public PrinterInfo Printer { get; } = new PrinterInfo();
    }
}
