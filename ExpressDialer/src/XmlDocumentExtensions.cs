/*
 * Walks an XmlDocument depth-first, calling the visitor on every node in document order, with each
 * node visited before its children.
 */
using System;
using System.Xml;

namespace ExpressDialer
{
    public static class XmlDocumentExtensions
    {
        public static void IterateThroughAllNodes(this XmlDocument doc, Action<XmlNode> elementVisitor)
        {
            if (doc == null || elementVisitor == null) {
                return;
            }

            foreach (XmlNode node in doc.ChildNodes) {
                doIterateNode(node, elementVisitor);
            }
        }

        private static void doIterateNode(XmlNode node, Action<XmlNode> elementVisitor)
        {
            // Visiting before recursing means parents precede their descendants. Attributes are
            // not part of ChildNodes, so they are never visited.
            elementVisitor(node);

            foreach (XmlNode childNode in node.ChildNodes) {
                doIterateNode(childNode, elementVisitor);
            }
        }
    }
}
