/*
 * Pairs a roadway with a bridge plus version, file-name and design-unit data, and moves the whole
 * tree to and from an XML file with XmlSerializer. Saving writes this object over any existing
 * file. Loading deserializes into a temporary object and copies its members into this one, so
 * existing references to this instance see the loaded data. Its boolean result reports whether the
 * file existed, was readable and deserialized.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace MelviNix
{
    [XmlRoot("MineraLeapBridgeDefinition")]
    public class MineraLeapBridgeDefinition
    {
    public double GetBridgeVersion()
    {
      return BridgeVersion;
    }

        [XmlElement("LEAPVersion")]
        public string LEAPVersion { get; set; }

        /// <summary>
        /// New objects start at 1.0; a loaded file supplies its own value, and a file without the
        /// element leaves 1.0 in the temporary object, which is then copied here.
        /// </summary>
        [XmlElement("BridgeVersion")]
        public double BridgeVersion = 1.0;

        [XmlElement("BridgeFileName")]
        public string BridgeFileName { get; set; }

        [XmlElement("DesignUnits")]
        public EDesignUnits DesignUnit { get; set; }

        [XmlElement("DesignUnitFactor")]
        public double DesignUnitFactor { get; set; }

        [XmlElement("Roadway")]
        public RoadwayFilter.Roadway roadway = new RoadwayFilter.Roadway();

        [XmlElement("Bridge")]
        public BridgeFilter.Bridge bridge = new BridgeFilter.Bridge();

        public MineraLeapBridgeDefinition()
        {
        }

        public static MineraLeapBridgeDefinition CreateBridge()
        {
            return new MineraLeapBridgeDefinition();
        }

        public void AddRoadwayToMineraLeapBridgeDefinition(RoadwayFilter.Roadway road)
        {
            roadway = road;
        }
        public RoadwayFilter.Roadway GetRoadwayFromMineraLeapBridgeDefinition()
        {
            return roadway;
        }
        public void AddBridgeToMineraLeapBridgeDefinition(BridgeFilter.Bridge br)
        {
            bridge = br;
        }
        public BridgeFilter.Bridge GetBridgeFromMineraLeapBridgeDefinition()
        {
            return bridge;
        }

        /// <summary>
        /// Save a MineraLeapBridgeDefinition to XML
        /// </summary>
        /// <param name="filePath"></param> File where to store the bridge
        public void SaveBridgeDefinitionToXML(string filePath)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(MineraLeapBridgeDefinition));
            // FileMode.Create truncates an existing file or creates a new one; I/O errors are not
            // caught here and reach the caller.
            using (FileStream file_stream = new FileStream(filePath,
                                                FileMode.Create))
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding
                // xmlns:xsi and xmlns:xsd to the root element.
                ns.Add(string.Empty, string.Empty);
                serializer.Serialize(file_stream, this, ns);
                file_stream.Close();
            }
        }

        /// <summary>
        /// Deserialize from a Xml File a MineraLeapBridgeDefinition
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool LoadBridgeDefinitionFromXML(string filePath)
        {
            bool loadSuccessfull = true;
            if (File.Exists(filePath))
            {
                Stream stream = new FileStream(filePath, FileMode.Open);
                if (stream.CanRead)
                {
                    System.Xml.XmlTextReader xmlRdr = new System.Xml.XmlTextReader(stream);
                    // DTDs are ignored and no resolver is set, so the reader fetches no external
                    // DTDs or entities while parsing.
                    xmlRdr.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                    xmlRdr.XmlResolver = null;
                    XmlSerializer serializer = new XmlSerializer(typeof(MineraLeapBridgeDefinition));
                    // CanDeserialize checks that the root element is MineraLeapBridgeDefinition;
                    // if not, nothing is copied and the method returns false with this object
                    // unchanged.
                    if (serializer.CanDeserialize(xmlRdr))
                    {
                        MineraLeapBridgeDefinition temp;
                        try
                        {
                            temp = (MineraLeapBridgeDefinition)serializer.Deserialize(xmlRdr);
                        }
                        catch (Exception) //if data are corrupted, stay with the value contained in the virgin pmDefinition
                        {
                            loadSuccessfull = false;
                            temp = MineraLeapBridgeDefinition.CreateBridge();
                        }
            // Each persisted member is copied from temp; a member added to the class must be added
            // here too, or loading will not restore it.
            this.BridgeVersion = temp.BridgeVersion;
                        this.BridgeFileName = temp.BridgeFileName;
            this.DesignUnit = temp.DesignUnit;
            this.DesignUnitFactor = temp.DesignUnitFactor;
                        this.roadway = temp.roadway;
                        this.bridge = temp.bridge;
            this.LEAPVersion = temp.LEAPVersion;
                    }
                    else
                    {
                        loadSuccessfull = false;
                    }
                }
                else
                {
                    loadSuccessfull = false;
                }
                stream.Close();
            }
            else
            {
                loadSuccessfull = false;
            }
            // A missing file or a wrong root element gives false with no change, corrupt content
            // gives false with defaults, and a valid file gives true.
            return loadSuccessfull;
        }
    }
}
