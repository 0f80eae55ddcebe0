/*
 * Walks the graphic elements of the active model and hands each element of eight known types to
 * the matching Reprojection method. Each call receives the tolerance, the 3D flag and both
 * projected coordinate systems. Each original is deleted as soon as its reprojected copy is built,
 * and the copy is collected in a list. The copies are added to the model only after the walk ends.
 * Elements of any other type are left untouched.
 */
namespace CSReprojection
{
    using Bentley.DgnPlatformNET;
    using Bentley.DgnPlatformNET.Elements;
    using Bentley.GeometryNET;
    using Bentley.MstnPlatformNET;
    using ProjNet.CoordinateSystems;
    using System.Collections.Generic;
    using System;

    public class DgnElementControl
    {
        public static void ScanElements(double tolerance, bool is3D, ProjectedCoordinateSystem csSource, ProjectedCoordinateSystem csTarget)
        {
            // Only graphic elements of the active model are enumerated; the enumerator is cast to
            // ModelElementsEnumerator to walk them.
            ModelElementsEnumerator iter = (ModelElementsEnumerator)Session.Instance.GetActiveDgnModel().GetGraphicElements().GetEnumerator();
            // Replacements are collected here and added after the loop, so no new elements enter
            // the model while it is being enumerated.
            List<Element> modifiedDgnElements = new List<Element>();

            if (iter != null)
            {
                while (iter.MoveNext())
                {
                    Element elm = iter.Current;
                    Element reprojectedElm;
                    // Dispatch is on the exact type name string. For example, an element whose
                    // TypeName is "Line String" goes to ReprojectLineString, and any name not
                    // listed falls to default.
                    switch (elm.TypeName)
                    {
                        case "Line":
                            reprojectedElm = Reprojection.ReprojectLine(elm, tolerance, is3D, csSource, csTarget);
                            // The original is removed only after its reprojected copy has been
                            // built, so an exception thrown inside Reprojection leaves that
                            // element in place.
                            elm.DeleteFromModel();
                            modifiedDgnElements.Add(reprojectedElm);
                            break;
                        case "Line String":
                            reprojectedElm = Reprojection.ReprojectLineString(elm, tolerance, is3D, csSource, csTarget);
                            elm.DeleteFromModel();
                            modifiedDgnElements.Add(reprojectedElm);
                            break;
                        case "Complex Chain":
                            reprojectedElm = Reprojection.ReprojectComplexChain(elm, tolerance, is3D, csSource, csTarget);
                            elm.DeleteFromModel();
                            modifiedDgnElements.Add(reprojectedElm);
                            break;
                        case "Shape":
                            reprojectedElm = Reprojection.ReprojectShape(elm, tolerance, is3D, csSource, csTarget);
                            elm.DeleteFromModel();
                            modifiedDgnElements.Add(reprojectedElm);
                            break;
                        case "Complex Shape":
                            reprojectedElm = Reprojection.ReprojectComplexShape(elm, tolerance, is3D, csSource, csTarget);
                            elm.DeleteFromModel();
                            modifiedDgnElements.Add(reprojectedElm);
                            break;
                        case "Arc":
                            reprojectedElm = Reprojection.ReprojectArc(elm, tolerance, is3D, csSource, csTarget);
                            elm.DeleteFromModel();
                            modifiedDgnElements.Add(reprojectedElm);
                            break;
                        case "Ellipse":
                            reprojectedElm = Reprojection.ReprojectEllipse(elm, tolerance, is3D, csSource, csTarget);
                            elm.DeleteFromModel();
                            modifiedDgnElements.Add(reprojectedElm);
                            break;
                        case "Bspline Curve":
                            reprojectedElm = Reprojection.ReprojectBSpline(elm, tolerance, is3D, csSource, csTarget);
                            elm.DeleteFromModel();
                            modifiedDgnElements.Add(reprojectedElm);
                            break;
                        // Any element of an unlisted type is left in the model as it is.
                        default:
                            break;
                    }
                }

                // Every collected replacement is written to the model here, in the order the
                // originals were visited.
                foreach (Element item in modifiedDgnElements)
                {
                    item.AddToModel();
                }
            }
            
        }

    }
}
