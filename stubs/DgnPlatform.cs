// Stand-in for MicroStation's .NET API (Bentley.DgnPlatformNET): the design model and its
// elements, with only the members that the add-in calls.
namespace Bentley.DgnPlatformNET
{
    using System.Collections;
    using System.Collections.Generic;
    using Bentley.DgnPlatformNET.Elements;

    /// <summary>
    /// A design model: its element list is what the host reads from and writes to the model file.
    /// </summary>
    public class DgnModel
    {
        public List<Element> Elements { get; } = new List<Element>();

        public ModelElementsCollection GetGraphicElements() => new ModelElementsCollection(this);
    }

    public class ModelElementsCollection : IEnumerable<Element>
    {
        private readonly DgnModel model;

        internal ModelElementsCollection(DgnModel model)
        {
            this.model = model;
        }

        public IEnumerator<Element> GetEnumerator() => new ModelElementsEnumerator(new List<Element>(model.Elements));

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// Walks the elements as they were when the scan began, so elements deleted or added during
    /// the scan don't disturb it.
    /// </summary>
    public class ModelElementsEnumerator : IEnumerator<Element>
    {
        private readonly IEnumerator<Element> elements;

        internal ModelElementsEnumerator(List<Element> elements)
        {
            this.elements = elements.GetEnumerator();
        }

        public Element Current => elements.Current;

        object IEnumerator.Current => Current;

        public bool MoveNext() => elements.MoveNext();

        public void Reset() => elements.Reset();

        public void Dispose() => elements.Dispose();
    }
}

namespace Bentley.DgnPlatformNET.Elements
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Bentley.GeometryNET;

    /// <summary>
    /// An element of a model. A plain Element, such as one whose TypeName is "Text", stands for
    /// every kind that the add-in does not handle.
    /// </summary>
    [XmlInclude(typeof(LineElement)), XmlInclude(typeof(LineStringElement)), XmlInclude(typeof(ShapeElement))]
    [XmlInclude(typeof(ArcElement)), XmlInclude(typeof(EllipseElement)), XmlInclude(typeof(BSplineCurveElement))]
    [XmlInclude(typeof(ComplexChainElement)), XmlInclude(typeof(ComplexShapeElement))]
    public class Element
    {
        public Element()
        {
        }

        protected Element(string typeName)
        {
            TypeName = typeName;
        }

        [XmlAttribute] public string TypeName { get; set; }

        [XmlIgnore] public DgnModel Model { get; set; }

        public void AddToModel() => Model.Elements.Add(this);

        public void DeleteFromModel() => Model.Elements.Remove(this);
    }

    public class LineElement : Element
    {
        public LineElement() : base("Line")
        {
        }

        [XmlArrayItem("Point")] public DPoint3d[] Points { get; set; }
    }

    public class LineStringElement : Element
    {
        public LineStringElement() : base("Line String")
        {
        }

        [XmlArrayItem("Point")] public DPoint3d[] Points { get; set; }
    }

    public class ShapeElement : Element
    {
        public ShapeElement() : base("Shape")
        {
        }

        [XmlArrayItem("Point")] public DPoint3d[] Points { get; set; }
    }

    public class ArcElement : Element
    {
        public ArcElement() : base("Arc")
        {
        }

        public DEllipse3d Ellipse { get; set; }
    }

    public class EllipseElement : Element
    {
        public EllipseElement() : base("Ellipse")
        {
        }

        public DEllipse3d Ellipse { get; set; }
    }

    public class BSplineCurveElement : Element
    {
        public BSplineCurveElement() : base("Bspline Curve")
        {
        }

        public BSplineCurve Curve { get; set; }
    }

    public class ComplexChainElement : Element
    {
        public ComplexChainElement() : base("Complex Chain")
        {
        }

        public List<Element> Components { get; set; } = new List<Element>();
    }

    public class ComplexShapeElement : Element
    {
        public ComplexShapeElement() : base("Complex Shape")
        {
        }

        public List<Element> Components { get; set; } = new List<Element>();
    }
}
