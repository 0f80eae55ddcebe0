/*
 * Holds the ellipsoid, shift, rotation, scale and projection values of one coordinate system as a
 * plain object that XmlSerializer reads and writes, one element per property.
 */
using System.Xml.Serialization;

namespace CSReprojection
{
    [System.Serializable]
    public class CSData
    {
        [XmlElement("Name")] public string Name { get; set; }
        [XmlElement("SemiMajorAxis")] public double SemiMajorAxis { get; set; }
        [XmlElement("InvFlattening")] public double InvFlattening { get; set; }
        [XmlElement("ShiftX")] public double ShiftX { get; set; }
        [XmlElement("ShiftY")] public double ShiftY { get; set; }
        [XmlElement("ShiftZ")] public double ShiftZ { get; set; }
        [XmlElement("RotationX")] public double RotationX { get; set; }
        [XmlElement("RotationY")] public double RotationY { get; set; }
        [XmlElement("RotationZ")] public double RotationZ { get; set; }
        [XmlElement("ScaleCorrection")] public double ScaleCorrection { get; set; }
        [XmlElement("ProjectionType")] public string ProjectionType { get; set; }
        /// <summary>
        /// The XML element names for this property and the next differ from the property names, so
        /// documents must use OriginalLongitude and OriginalLatitude.
        /// </summary>
        [XmlElement("OriginalLongitude")] public double OriginLongitude { get; set; }
        [XmlElement("OriginalLatitude")] public double OriginLatitude { get; set; }
        [XmlElement("FalseEasting")] public double FalseEasting { get; set; }
        [XmlElement("FalseNorthing")] public double FalseNorthing { get; set; }
        [XmlElement("ScaleFactor")] public double ScaleFactor { get; set; }
        [XmlElement("Units")] public string Units { get; set; }
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object before
        /// filling properties.
        /// </summary>
        public CSData() { }
    }
}
