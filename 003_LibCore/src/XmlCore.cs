/*
 * Wraps System.Xml in static helpers that all act on one shared XmlDocument held in _XmlDocument,
 * so every call reads or changes whichever document was created or loaded last. Callers must run
 * XDocCreate or one of the XDocLoad overloads first; until then the creators and XPath lookups
 * dereference null. Nodes made by the XCom, XEle and XAtt creators belong to the current document,
 * so they must be added before another load replaces it. The add, insert and paste helpers check
 * for duplicates first, matching names case-insensitively, and throw a plain Exception when a
 * match exists.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Collections.Generic;

namespace LibCore
{
    public class XmlCore
    {
        /// <summary>
        /// Static, so one document is shared by all callers; assigning through the property swaps
        /// the document that every helper works on.
        /// </summary>
        private static XmlDocument _XmlDocument;
        public static XmlDocument XmlDocument
        {
            get
            {
                return _XmlDocument;
            }
            set
            {
                _XmlDocument = value;
            }
        }

        #region Implemente XmlDocument object
        /// <summary>
        /// Starts an empty document and discards the previous one; nodes created from the old
        /// document can no longer be inserted into the new one.
        /// </summary>
        public static void XDocCreate()
        {
            _XmlDocument = new XmlDocument();
        }
        /// <summary>
        /// Each load overload builds a fresh document and stores it before parsing, so a failed
        /// parse still discards the earlier document.
        /// </summary>
        public static void XDocLoad(string path)
        {
            _XmlDocument = new XmlDocument();
            // Clearing the resolver keeps the parser from fetching external DTDs or entities that
            // the input refers to.
            _XmlDocument.XmlResolver = null;
            _XmlDocument.Load(path);
        }
        public static void XDocLoad(Stream oStream)
        {
            _XmlDocument = new XmlDocument();
            _XmlDocument.XmlResolver = null;
            _XmlDocument.Load(oStream);
        }
        public static void XDocLoad(TextReader oTextReader)
        {
            _XmlDocument = new XmlDocument();
            _XmlDocument.XmlResolver = null;
            _XmlDocument.Load(oTextReader);
        }
        public static void XDocLoad(XmlReader oXmlReader)
        {
            _XmlDocument = new XmlDocument();
            _XmlDocument.Load(oXmlReader);
        }
        /// <summary>
        /// Parses XML held in a string rather than a file or stream; the same replace-then-parse
        /// order applies.
        /// </summary>
        public static void XDocLoadXml(string Xml)
        {
            _XmlDocument = new XmlDocument();
            _XmlDocument.XmlResolver = null;
            _XmlDocument.LoadXml(Xml);
        }

        /// <summary>
        /// Creates any missing folder before saving. Path.GetDirectoryName gives "out" for
        /// "out/data.xml", so that folder is created; for a bare "data.xml" it gives an empty
        /// string and the check is skipped.
        /// </summary>
        public static void XDocSave(string path)
        {
            string directory = Path.GetDirectoryName(path);
            if (!String.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            _XmlDocument.Save(path);
        }
        public static void XDocSave(Stream oStream)
        {
            _XmlDocument.Save(oStream);
        }
        public static void XDocSave(TextWriter oTextWriter)
        {
            _XmlDocument.Save(oTextWriter);
        }
        public static void XDocSave(XmlWriter oXmlWriter)
        {
            _XmlDocument.Save(oXmlWriter);
        }

        /// <summary>
        /// Appends a declaration for version 1.0, encoding iso-8859-1 and standalone yes. Call it
        /// before adding the root, since a declaration must be the document's first node.
        /// </summary>
        public static bool XDocAddDeclaration()
        {
            bool ret = false;
            try
            {
                XmlDeclaration XmlDeclaration = _XmlDocument.CreateXmlDeclaration("1.0", "iso-8859-1", "yes");
                _XmlDocument.AppendChild(XmlDeclaration);
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }
        /// <summary>
        /// Same as the parameterless form with caller-chosen values; CreateXmlDeclaration accepts
        /// only "1.0" as the version, and "yes", "no" or an empty string for standalone.
        /// </summary>
        public static bool XDocAddDeclaration(String version, String encoding, String standalone)
        {
            bool ret = false;
            try
            {
                XmlDeclaration XmlDeclaration = _XmlDocument.CreateXmlDeclaration(version, encoding, standalone);
                _XmlDocument.AppendChild(XmlDeclaration);
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }
        #endregion

        #region Implemente XmlComment object
        /// <summary>
        /// The comment is created detached; place it with XComAdd or one of the XComInsert methods.
        /// </summary>
        public static XmlComment XComCreate(String Value)
        {
            XmlComment ret = _XmlDocument.CreateComment(Value);
            return ret;
        }
        /// <summary>
        /// The path must select a comment node, such as //comment()[1]; any other node type makes
        /// the cast throw InvalidCastException, while no match returns null.
        /// </summary>
        public static XmlComment XComGet(String xpath)
        {
            return (XmlComment)_XmlDocument.SelectSingleNode(xpath);
        }

        /// <summary>
        /// Puts the comment just ahead of the first element child of Parent, or at the end when
        /// Parent has no element child. For &lt;a&gt;text&lt;b/&gt;&lt;c/&gt;&lt;/a&gt; the comment
        /// lands between the text and &lt;b/&gt;.
        /// </summary>
        public static void XComAdd(XmlNode Parent, XmlComment oXmlComment)
        {
            int count = 0;
            XmlNode first = null;
            foreach (XmlNode oXmlNode in Parent.ChildNodes)
            {
                if (oXmlNode.NodeType == XmlNodeType.Element ||
                    oXmlNode.NodeType == XmlNodeType.Attribute)
                    if (count == 0)
                    {
                        first = oXmlNode;
                        count++;
                    }
            }
            if (count > 0)
                Parent.InsertBefore(oXmlComment, first);
            else
                Parent.AppendChild(oXmlComment);
        }
        /// <summary>
        /// Same placement rule as the XmlNode overload, with the parent found by XPath; a path that
        /// matches nothing makes the ChildNodes access throw NullReferenceException.
        /// </summary>
        public static void XComAdd(String xpath, XmlComment oXmlComment)
        {
            XmlNode Parent = _XmlDocument.SelectSingleNode(xpath);
            int count = 0;
            XmlNode first = null;
            foreach (XmlNode oXmlNode in Parent.ChildNodes)
            {
                if (oXmlNode.NodeType == XmlNodeType.Element ||
                    oXmlNode.NodeType == XmlNodeType.Attribute)
                    if (count == 0)
                    {
                        first = oXmlNode;
                        count++;
                    }
            }
            if (count > 0)
                Parent.InsertBefore(oXmlComment, first);
            else
                Parent.AppendChild(oXmlComment);
        }
        /// <summary>
        /// Inserts as the sibling just before the reference node; a reference without a parent
        /// falls back to the document itself as the container.
        /// </summary>
        public static void XComInsertBefore(XmlNode oXmlNoderef, XmlComment oXmlComment)
        {
            if (oXmlNoderef.ParentNode == null)
                _XmlDocument.InsertBefore(oXmlComment, oXmlNoderef);
            else
                oXmlNoderef.ParentNode.InsertBefore(oXmlComment, oXmlNoderef);
        }
        /// <summary>
        /// Mirror of XComInsertBefore, placing the comment right after the reference node.
        /// </summary>
        public static void XComInsertAfter(XmlNode oXmlNoderef, XmlComment oXmlComment)
        {
            if (oXmlNoderef.ParentNode == null)
                _XmlDocument.InsertAfter(oXmlComment, oXmlNoderef);
            else
                oXmlNoderef.ParentNode.InsertAfter(oXmlComment, oXmlNoderef);
        }

        /// <summary>
        /// Replaces the comment's text; the path must select a comment node, as in XComGet.
        /// </summary>
        public static void XComUpdate(String xpath, String value)
        {
            XmlComment oXmlComment = (XmlComment)_XmlDocument.SelectSingleNode(xpath);
            oXmlComment.Value = value;
        }
        public static void XComUpdate(XmlComment oXmlComment, String value)
        {
            oXmlComment.Value = value;
        }

        /// <summary>
        /// Detaches the comment from whatever holds it, using the document as the holder when
        /// ParentNode is null.
        /// </summary>
        public static void XComRemove(String xpath)
        {
            XmlComment oXmlComment = (XmlComment)_XmlDocument.SelectSingleNode(xpath);
            if (oXmlComment.ParentNode == null)
                _XmlDocument.RemoveChild(oXmlComment);
            else
                oXmlComment.ParentNode.RemoveChild(oXmlComment);
        }
        public static void XComRemove(XmlComment oXmlComment)
        {
            if (oXmlComment.ParentNode == null)
                _XmlDocument.RemoveChild(oXmlComment);
            else
                oXmlComment.ParentNode.RemoveChild(oXmlComment);
        }
        #endregion

        #region  Implemente XmlElement object
        /// <summary>
        /// Creates a detached element with no namespace; attach it with XEleAddRootElement,
        /// XEleAddElement or the insert methods.
        /// </summary>
        public static XmlElement XEleCreateElement(String Name)
        {
            XmlElement ret = _XmlDocument.CreateElement(Name);
            return ret;
        }
        /// <summary>
        /// Gives the new element one text child, the shape that XEleGetTextOfElement and
        /// XEleSetTextOfElement read and write, and the leaf shape that XEleContainsElement
        /// compares against.
        /// </summary>
        public static XmlElement XEleCreateElement(String Name, String Value)
        {
            XmlElement ret = _XmlDocument.CreateElement(Name);
            XmlText oXmlText = _XmlDocument.CreateTextNode(Value);
            ret.AppendChild(oXmlText);
            return ret;
        }

        /// <summary>
        /// Goes through the XmlDocument property, so it reads the same shared document; the result
        /// is null while no root has been added.
        /// </summary>
        public static XmlElement XEleGetRootElement()
        {
            try
            {
                return XmlDocument.DocumentElement;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }
        /// <summary>
        /// Returns null when the match is not an element, such as an attribute; a path that matches
        /// nothing makes the NodeType check throw NullReferenceException. Several add and insert
        /// helpers call this and use the result directly.
        /// </summary>
        public static XmlElement XEleGetElement(String xpath)
        {
            try
            {
                XmlElement Element = null;
                XmlNode oXmlNode = _XmlDocument.SelectSingleNode(xpath);
                if (oXmlNode.NodeType == XmlNodeType.Element)
                    Element = (XmlElement)oXmlNode;
                return Element;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }
        public static XmlElement XEleGetElementOfElement(XmlElement oXmlElement, String xpath)
        {
            XmlElement Element = null;
            try
            {
                // The path is evaluated with oXmlElement as context, so a relative path like
                // "item" looks among its children; unlike XEleGetElement, no match returns null.
                XmlNode oXmlNode = oXmlElement.SelectSingleNode(xpath);
                if (oXmlNode != null)
                    if (oXmlNode.NodeType == XmlNodeType.Element)
                        Element = (XmlElement)oXmlNode;
                return Element;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }
        /// <summary>
        /// Indexes ChildNodes, which also counts text and comment nodes. For
        /// &lt;a&gt;text&lt;b/&gt;&lt;/a&gt;, index 0 is the text and yields null while index 1
        /// yields &lt;b/&gt;; an index past the end also yields null.
        /// </summary>
        public static XmlElement XEleGetElementOfElement(XmlElement oXmlElement, int nIndex)
        {
            try
            {
                XmlElement Element = null;
                XmlNode oXmlNode = oXmlElement.ChildNodes[nIndex];
                if (oXmlNode != null)
                    if (oXmlNode.NodeType == XmlNodeType.Element)
                        Element = (XmlElement)oXmlNode;
                return Element;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }
        /// <summary>
        /// Returns the first child element of the element passed in, or null when it has no child
        /// element.
        /// </summary>
        public static XmlElement XEleGetFirstElementOfElement(XmlElement oXmlElement)
        {
            XmlNodeList oXmlNodeList;
            try
            {
                oXmlNodeList = oXmlElement.ChildNodes;
                bool init = true;
                XmlElement firstChild = null;
                foreach (XmlNode oXmlNode in oXmlNodeList)
                {
                    if (oXmlNode.NodeType == XmlNodeType.Element)
                    {
                        // init keeps the first element found; the loop still visits the rest
                        // without changing firstChild.
                        if (init)
                        {
                            firstChild = (XmlElement)oXmlNode;
                            init = false;
                        }
                    }

                }
                return firstChild;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }
        /// <summary>
        /// Keeps only element matches from the XPath result, so a path that also hits attributes or
        /// text returns just the elements; no match gives an empty array.
        /// </summary>
        public static XmlElement[] XEleGetElements(String xpath)
        {
            try
            {
                List<XmlElement> Elements = new List<XmlElement>();
                XmlNodeList oXmlNodeList = _XmlDocument.SelectNodes(xpath);
                foreach (XmlNode oXmlNode in oXmlNodeList)
                    if (oXmlNode.NodeType == XmlNodeType.Element)
                    {
                        XmlElement Element = (XmlElement)oXmlNode;
                        Elements.Add(Element);
                    }
                return Elements.ToArray();
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }
        /// <summary>
        /// Direct element children only, in document order; grandchildren, text and comments are
        /// left out.
        /// </summary>
        public static XmlElement[] XEleGetElementsOfElement(XmlElement oXmlElement)
        {
            try
            {
                List<XmlElement> Elements = new List<XmlElement>();
                XmlNodeList oXmlNodeList = oXmlElement.ChildNodes;
                foreach (XmlNode oXmlNode in oXmlNodeList)
                    if (oXmlNode.NodeType == XmlNodeType.Element)
                    {
                        XmlElement Element = (XmlElement)oXmlNode;
                        Elements.Add(Element);
                    }
                return Elements.ToArray();
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }

        /// <summary>
        /// Appends straight to the document; XmlDocument allows only one document element, so this
        /// works only while no root exists.
        /// </summary>
        public static bool XEleAddRootElement(XmlElement oXmlElement)
        {
            bool ret = false;
            try
            {
                _XmlDocument.AppendChild(oXmlElement);
                ret = true;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }

            return ret;
        }
        /// <summary>
        /// Appends under the element found by the path after a duplicate check: an existing leaf
        /// child with the same name, ignoring case, makes it throw. Adding &lt;Name/&gt; under a
        /// parent holding &lt;name&gt;x&lt;/name&gt; fails, while a same-named child that has
        /// element children does not block it.
        /// </summary>
        public static bool XEleAddElement(String xpath, XmlElement oXmlElement)
        {
            bool ret = false;

            try
            {
                XmlElement Element = XEleGetElement(xpath);
                if (XEleContainsElement(Element, oXmlElement))
                    throw new Exception("Element already exist");
                Element.AppendChild(oXmlElement);
                ret = true;
            }

            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }
        /// <summary>
        /// Same duplicate rule as the XPath overload, with the parent given directly.
        /// </summary>
        public static bool XEleAddElement(XmlElement selected, XmlElement oXmlElement)
        {
            bool ret = false;

            try
            {
                if (XEleContainsElement(selected, oXmlElement))
                    throw new Exception("Element already exist");
                selected.AppendChild(oXmlElement);
                ret = true;
            }

            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }
        /// <summary>
        /// Lets several same-named children coexist when the given attribute tells them apart:
        /// adding &lt;item id="2"/&gt; beside &lt;item id="1"/&gt; succeeds, but a second &lt;item
        /// id="1"/&gt; throws. oXmlElement must carry the attribute.
        /// </summary>
        public static bool XEleAddSameElementWithDifferentAttrubute(String xpath, XmlElement oXmlElement,String attribute)
        {
            bool ret = false;

            try
            {
                XmlElement Element = XEleGetElement(xpath);
                if (XEleContainsSameElementWithSameAttribute(Element, oXmlElement,attribute))
                    throw new Exception("Element already exist");
                Element.AppendChild(oXmlElement);
                ret = true;
            }

            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }

        /// <summary>
        /// The duplicate check runs against the reference's siblings, since the new element joins
        /// them. The reference's parent is cast to XmlElement, so the reference must sit under an
        /// element rather than be the root.
        /// </summary>
        public static bool XEleInsertElementBeforeElement(String xpath, XmlElement oXmlElement)
        {
            bool ret = false;

            try
            {
                XmlElement oXmlElementRef = XEleGetElement(xpath);
                if (XEleContainsElement((XmlElement)oXmlElementRef.ParentNode, oXmlElement))
                    throw new Exception("Element already exist");
                oXmlElementRef.ParentNode.InsertBefore(oXmlElement, oXmlElementRef);
                ret = true;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }
        /// <summary>
        /// Same sibling check and placement as the XPath overload, with the reference given
        /// directly.
        /// </summary>
        public static bool XEleInsertElementBeforeElement(XmlElement selected, XmlElement oXmlElement)
        {
            bool ret = false;

            try
            {
                if (XEleContainsElement((XmlElement)selected.ParentNode, oXmlElement))
                    throw new Exception("Element already exist");
                selected.ParentNode.InsertBefore(oXmlElement, selected);
                ret = true;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }
        /// <summary>
        /// Same sibling check as the insert-before form, placing the new element right after the
        /// reference.
        /// </summary>
        public static bool XEleInsertElementAfterElement(String xpath, XmlElement oXmlElement)
        {
            bool ret = false;

            try
            {
                XmlElement oXmlElementRef = XEleGetElement(xpath);
                if (XEleContainsElement((XmlElement)oXmlElementRef.ParentNode, oXmlElement))
                    throw new Exception("Element already exist");
                oXmlElementRef.ParentNode.InsertAfter(oXmlElement, oXmlElementRef);
                ret = true;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }
        /// <summary>
        /// Same as the XPath overload, with the reference element given directly.
        /// </summary>
        public static bool XEleInsertElementAfterElement(XmlElement selected, XmlElement oXmlElement)
        {
            bool ret = false;

            try
            {
                if (XEleContainsElement((XmlElement)selected.ParentNode, oXmlElement))
                    throw new Exception("Element already exist");
                selected.ParentNode.InsertAfter(oXmlElement, selected);
                ret = true;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }

        /// <summary>
        /// Moves the old element's attributes and non-text children onto NewXmlElement, then swaps
        /// it into the old position. NewXmlElement keeps its own name and text, and an old
        /// attribute sharing a name with one of its own replaces it, since
        /// XmlAttributeCollection.Append drops a same-named attribute. Updating &lt;a
        /// id="1"&gt;old&lt;b/&gt;&lt;/a&gt; with &lt;c&gt;new&lt;/c&gt; gives &lt;c
        /// id="1"&gt;new&lt;b/&gt;&lt;/c&gt;.
        /// </summary>
        public static bool XEleUpdateElement(XmlElement oXmlElementToUpdate, XmlElement NewXmlElement)
        {
            bool ret = false;

            try
            {
                foreach (XmlNode oXmlNode in oXmlElementToUpdate.Attributes)
                {
                    // Deep clones are attached, so the old element, which stays in the tree until
                    // the replace below, keeps its own nodes.
                    XmlNode copyAttribute = oXmlNode.CloneNode(true);
                    NewXmlElement.Attributes.Append((XmlAttribute)copyAttribute);
                }
                foreach (XmlNode oXmlNode in oXmlElementToUpdate.ChildNodes)
                    if (oXmlNode.NodeType != XmlNodeType.Text)
                    {
                        XmlNode copyChildNode = oXmlNode.CloneNode(true);
                        NewXmlElement.AppendChild(copyChildNode);
                    }
                if (oXmlElementToUpdate.ParentNode == null)
                    _XmlDocument.ReplaceChild(NewXmlElement, oXmlElementToUpdate);
                else
                    oXmlElementToUpdate.ParentNode.ReplaceChild(NewXmlElement, oXmlElementToUpdate);
                ret = true;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }
        /// <summary>
        /// Unlike XEleUpdateElement, copies nothing across: NewElement enters with only its own
        /// attributes and children. OldElement must have a parent.
        /// </summary>
        public static bool XEleReplaceElement(XmlElement OldElement, XmlElement NewElement)
        {
            bool ret = false;

            try
            {
                OldElement.ParentNode.ReplaceChild(NewElement, OldElement);
                ret = true;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }

        /// <summary>
        /// Removes the node only when the path selects an element; any other node type returns
        /// false and leaves the document unchanged. A path with no match throws
        /// NullReferenceException.
        /// </summary>
        public static bool XEleRemoveElement(string xpath)
        {
            bool ret = false;

            try
            {
                XmlNode node = _XmlDocument.SelectSingleNode(xpath);
                if (node.NodeType == XmlNodeType.Element)
                {
                    XmlNode parentNode = node.ParentNode;
                    parentNode.RemoveChild(node);
                    ret = true;
                }
            }

            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }
        /// <summary>
        /// The element must be attached; a detached element has no parent, so the RemoveChild call
        /// throws NullReferenceException.
        /// </summary>
        public static bool XEleRemoveElement(XmlElement oXmlElement)
        {
            bool ret = false;

            try
            {
                XmlNode parentNode = oXmlElement.ParentNode;
                parentNode.RemoveChild(oXmlElement);

                ret = true;
            }

            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }
        /// <summary>
        /// XmlElement.RemoveAll clears attributes as well as child nodes, leaving an empty element
        /// in place.
        /// </summary>
        public static bool XEleRemoveElements(XmlElement Parent)
        {
            bool ret = false;

            try
            {
                Parent.RemoveAll();
                ret = true;
            }

            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }

        /// <summary>
        /// Duplicate test used by the add, insert and paste helpers. Only element children that are
        /// leaves count, meaning they have no children or exactly one text child, and names are
        /// compared lower-cased. For a parent holding &lt;Name&gt;x&lt;/Name&gt; and
        /// &lt;Group&gt;&lt;a/&gt;&lt;/Group&gt;, an element named NAME matches but one named group
        /// does not.
        /// </summary>
        public static bool XEleContainsElement(XmlElement parent, XmlElement oXmlElement)
        {
            // xml element considered well formed
            bool ret = false;
            try
            {
                if (parent.ChildNodes != null)
                    foreach (XmlNode xmlNode in parent.ChildNodes)
                        if (xmlNode.NodeType == XmlNodeType.Element)
                            if (((xmlNode.ChildNodes.Count == 1) &&
                                (xmlNode.FirstChild.NodeType == XmlNodeType.Text)) ||
                                (xmlNode.ChildNodes.Count == 0))
                                if (xmlNode.Name.ToLower() == oXmlElement.Name.ToLower())
                                    ret = true;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }
        /// <summary>
        /// Looks up the attribute on oXmlElement and on each matching sibling. If oXmlElement lacks
        /// it, XAttGetValueOfAttribute gets null and throws NullReferenceException. A sibling that
        /// lacks it never counts as a match.
        /// </summary>
        public static bool XEleContainsSameElementWithSameAttribute(XmlElement parent, XmlElement oXmlElement,String attribute)
        {
            // xml element considered well formed
            bool ret = false;
            // The value is read before the loop, so the missing-attribute case fails here, outside
            // the try.
            String value = XAttGetValueOfAttribute(XAttGetAttributeOfElement(oXmlElement, attribute));
            try
            {
                if (parent.ChildNodes != null)
                    foreach (XmlNode xmlNode in parent.ChildNodes)
                        if (xmlNode.NodeType == XmlNodeType.Element)
                            if (((xmlNode.ChildNodes.Count == 1) &&
                                (xmlNode.FirstChild.NodeType == XmlNodeType.Text)) ||
                                (xmlNode.ChildNodes.Count == 0))
                                if (xmlNode.Name.ToLower() == oXmlElement.Name.ToLower())
                                {
                                    XmlAttribute tmpAttribute = XAttGetAttributeOfElement((XmlElement)xmlNode, attribute);
                                    String tmp = tmpAttribute == null ? null : tmpAttribute.Value;
                                    // String.Compare with two arguments is case-sensitive and uses
                                    // the current culture, so id="A" and id="a" count as
                                    // different.
                                    if (String.Compare(value, tmp) == 0)
                                        ret = true;
                                }
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }

        /// <summary>
        /// Returns text only when the node has exactly one child and that child is a text node; an
        /// empty element, mixed content, a CDATA child or child elements all give String.Empty. For
        /// &lt;Language&gt;abc&lt;/Language&gt; the result is "abc".
        /// </summary>
        public static string XEleGetTextOfElement(String xpath)
        {
            String txt = String.Empty;
            try
            {
                XmlNode oXmlNode = _XmlDocument.SelectSingleNode(xpath);

                if (oXmlNode.HasChildNodes)
                    if (oXmlNode.ChildNodes.Count == 1)
                        if (oXmlNode.FirstChild.NodeType == XmlNodeType.Text)
                            txt = oXmlNode.FirstChild.Value;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return txt;
        }
        /// <summary>
        /// Same single-text-child rule as the XPath overload.
        /// </summary>
        public static string XEleGetTextOfElement(XmlElement oXmlElement)
        {
            String txt = String.Empty;
            try
            {
                if (oXmlElement.ChildNodes.Count == 1)
                    if (oXmlElement.FirstChild.NodeType == XmlNodeType.Text)
                        txt = oXmlElement.FirstChild.Value;

                return txt;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }

        /// <summary>
        /// Writes text in two cases: an element with no children gets a new text node through
        /// InnerText, and one whose only child is text has that value overwritten. Any other
        /// content returns false and leaves the node unchanged, so for
        /// &lt;a&gt;&lt;b/&gt;&lt;/a&gt; nothing is written.
        /// </summary>
        public static bool XEleSetTextOfElement(String xpath, String value)
        {
            bool ret = false;
            try
            {
                XmlNode oXmlNode = _XmlDocument.SelectSingleNode(xpath);

                if (oXmlNode.HasChildNodes)
                {
                    if (oXmlNode.ChildNodes.Count == 1)
                    {
                        if (oXmlNode.FirstChild.NodeType == XmlNodeType.Text)
                        {
                            oXmlNode.FirstChild.Value = value;
                            ret = true;
                        }
                    }
                }

                else
                {
                    oXmlNode.InnerText = value;
                    ret = true;
                }

            }

            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }
        /// <summary>
        /// Same rules as the XPath overload, with the element given directly.
        /// </summary>
        public static bool XEleSetTextOfElement(XmlElement oXmlElement, String value)
        {
            bool ret = false;

            try
            {
                if (oXmlElement.HasChildNodes)
                {
                    if (oXmlElement.ChildNodes.Count == 1)
                    {
                        if (oXmlElement.FirstChild.NodeType == XmlNodeType.Text)
                        {
                            oXmlElement.FirstChild.Value = value;
                            ret = true;
                        }
                    }
                }

                else
                {
                    oXmlElement.InnerText = value;
                    ret = true;
                }

                return ret;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }


        #endregion

        #region  Implemente XmlAttribute object
        /// <summary>
        /// Creates a detached attribute; when Name carries a prefix such as "x:id", namespaceURI is
        /// what that prefix binds to.
        /// </summary>
        public static XmlAttribute XAttCreateAttribute(String Name, String Value, string namespaceURI)
        {
            XmlAttribute ret = _XmlDocument.CreateAttribute(Name, namespaceURI);
            ret.Value = Value;
            return ret;
        }
        public static XmlAttribute XAttCreateAttribute(String Name, String Value)
        {
            XmlAttribute ret = _XmlDocument.CreateAttribute(Name);
            ret.Value = Value;
            return ret;
        }

        public static XmlAttribute XAttGetAttribute(string xpath)
        {
            try
            {
                return (XmlAttribute)XmlDocument.SelectSingleNode(xpath);
            }

            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }
        /// <summary>
        /// Names are matched exactly, case included, and a missing attribute returns null rather
        /// than throwing.
        /// </summary>
        public static XmlAttribute XAttGetAttributeOfElement(XmlElement oXmlElement, string AttributeName)
        {
            try
            {
                return (XmlAttribute)oXmlElement.Attributes[AttributeName];
            }

            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }
        /// <summary>
        /// The index follows the order of attributes on the element.
        /// </summary>
        public static XmlAttribute XAttGetAttributeOfElement(XmlElement oXmlElement, int nAttribute)
        {
            try
            {
                return (XmlAttribute)oXmlElement.Attributes[nAttribute];
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }

        /// <summary>
        /// The collection is the element's own, so attributes added or removed later show up in it.
        /// </summary>
        public static XmlAttributeCollection XAttGetAttributesOfElement(XmlElement oXmlElement)
        {
            XmlAttributeCollection oXmlAttributeCollection;
            try
            {
                oXmlAttributeCollection = oXmlElement.Attributes;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return oXmlAttributeCollection;
        }

        /// <summary>
        /// Rejects the attribute when the element already has one of the same name, ignoring case,
        /// and otherwise appends it. The path must select an element or the cast throws.
        /// </summary>
        public static void XAttAddAttribute(String xpath,
                                            XmlAttribute oXmlAttribute)
        {
            XmlElement Element = (XmlElement)XmlDocument.SelectSingleNode(xpath);
            if (XAttContainsAttribute(oXmlAttribute, Element))
                throw new Exception("Attribute already exist");
            Element.Attributes.Append(oXmlAttribute);
        }
        public static void XAttAddAttribute(XmlElement oXmlElement,
                                    XmlAttribute oXmlAttribute)
        {
            if (XAttContainsAttribute(oXmlAttribute, oXmlElement))
                throw new Exception("Attribute already exist");
            oXmlElement.Attributes.Append(oXmlAttribute);
        }

        /// <summary>
        /// Places the new attribute just before the one the path selects, after the same
        /// case-insensitive duplicate check on its owner element.
        /// </summary>
        public static void XAttInsertAttributeBeforeAttribute(String xpath, XmlAttribute oXmlAttribute)
        {
            XmlAttribute oXmlAttributeBeforeRef = (XmlAttribute)XmlDocument.SelectSingleNode(xpath);
            XmlElement oXmlElementParent = (XmlElement)oXmlAttributeBeforeRef.OwnerElement;
            if (XAttContainsAttribute(oXmlAttribute, oXmlElementParent))
                throw new Exception("Attribute already exist");
            oXmlElementParent.Attributes.InsertBefore(oXmlAttribute,
                (XmlAttribute)oXmlAttributeBeforeRef);
        }
        public static void XAttInsertAttributeBeforeAttribute(XmlAttribute selected, XmlAttribute oXmlAttribute)
        {
            XmlElement oXmlElementParent = selected.OwnerElement;
            if (XAttContainsAttribute(oXmlAttribute, oXmlElementParent))
                throw new Exception("Attribute already exist");
            oXmlElementParent.Attributes.InsertBefore(oXmlAttribute, selected);
        }

        /// <summary>
        /// Mirror of the insert-before form, placing the new attribute right after the reference.
        /// </summary>
        public static void XAttInsertAttributeAfterAttribute(String xpath, XmlAttribute oXmlAttribute)
        {
            XmlAttribute oXmlAttributeAfterRef = (XmlAttribute)XmlDocument.SelectSingleNode(xpath);
            XmlElement oXmlElementParent = (XmlElement)oXmlAttributeAfterRef.OwnerElement;

            if (XAttContainsAttribute(oXmlAttribute, oXmlElementParent))
                throw new Exception("Attribute already exist");
            oXmlElementParent.Attributes.InsertAfter(oXmlAttribute,
                (XmlAttribute)oXmlAttributeAfterRef);
        }
        public static void XAttInsertAttributeAfterAttribute(XmlAttribute selected, XmlAttribute oXmlAttribute)
        {
            XmlElement oXmlElementParent = selected.OwnerElement;

            if (XAttContainsAttribute(oXmlAttribute, oXmlElementParent))
                throw new Exception("Attribute already exist");
            oXmlElementParent.Attributes.InsertAfter(oXmlAttribute, selected);
        }

        /// <summary>
        /// Puts oXmlAttribute in front of the attribute found by the path, then removes that old
        /// attribute, so oXmlAttribute takes its place.
        /// </summary>
        public static void XAttUpdateAttribute(String xpath, XmlAttribute oXmlAttribute)
        {
            XmlAttribute oOldXmlAttribute = (XmlAttribute)XmlDocument.SelectSingleNode(xpath);
            // Inserting before removing lets the new attribute take the old one's position in the
            // attribute order.
            oOldXmlAttribute.OwnerElement.Attributes.InsertBefore(oXmlAttribute, oOldXmlAttribute);

            if (oOldXmlAttribute.OwnerElement != null)
                oOldXmlAttribute.OwnerElement.RemoveAttributeNode(oOldXmlAttribute);
        }
        /// <summary>
        /// Same insert-then-remove order as the XPath overload; here the old attribute is removed
        /// by its name rather than as a node.
        /// </summary>
        public static void XAttUpdateAttribute(XmlAttribute oXmlAttribute, XmlAttribute oNewXmlAttribute)
        {
            oXmlAttribute.OwnerElement.Attributes.InsertBefore(oNewXmlAttribute, oXmlAttribute);

            if (oXmlAttribute.OwnerElement != null)
                oXmlAttribute.OwnerElement.RemoveAttribute(oXmlAttribute.Name);
        }

        /// <summary>
        /// Removing a name the element lacks does nothing; the path must select an element.
        /// </summary>
        public static void XAttRemoveAttribute(String xPath, String attributeName)
        {
            XmlElement Element = (XmlElement)XmlDocument.SelectSingleNode(xPath);
            Element.RemoveAttribute(attributeName);
        }

        /// <summary>
        /// Compares names lower-cased, so an existing "ID" blocks adding "id" even though XML
        /// treats them as separate attributes. Only names are compared, never values.
        /// </summary>
        public static bool XAttContainsAttribute(
        XmlAttribute oXmlAttribute, XmlElement oXmlElement)
        {
            // first check that the element does not have
            // the attribute already
            bool ret = false;
            foreach (XmlAttribute xmlAttribute in oXmlElement.Attributes)
            {
                if (oXmlAttribute.Name.ToLower() == xmlAttribute.Name.ToLower())
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Throws NullReferenceException when given null, as happens when XAttGetAttributeOfElement
        /// finds no attribute.
        /// </summary>
        public static string XAttGetValueOfAttribute(XmlAttribute oXmlAttribute)
        {
            try
            {
                string ret = oXmlAttribute.Value;
                return ret;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }
        public static bool XAttSetValueOfAttribute(XmlAttribute oXmlAttribute,
            string value)
        {
            bool ret = false;
            try
            {
                oXmlAttribute.Value = value;
                ret = true;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
            return ret;
        }

        #endregion

        #region Implemente XmlNode object
        /// <summary>
        /// Wraps the given markup in a new element named extractnode with no namespace, parsing it
        /// into that element's children; malformed markup throws XmlException. For
        /// "&lt;a/&gt;&lt;b/&gt;" the result is
        /// &lt;extractnode&gt;&lt;a/&gt;&lt;b/&gt;&lt;/extractnode&gt;, and the wrapper is what is
        /// returned.
        /// </summary>
        public static XmlNode XNodCreateNode(string xml)
        {
            XmlNode ret = _XmlDocument.CreateNode("element", "extractnode", string.Empty);
            ret.InnerXml = xml;
            return ret;
        }
        public static XmlNode XNodGetNode(string xpath)
        {
            try
            {
                return _XmlDocument.SelectSingleNode(xpath);
            }

            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }
        /// <summary>
        /// Appends to the first node the path selects; oXmlNode must belong to the current
        /// document.
        /// </summary>
        public static void XNodAddNode(string xpath, XmlNode oXmlNode)
        {
            try
            {
                _XmlDocument.SelectSingleNode(xpath).AppendChild(oXmlNode);
            }

            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }
        /// <summary>
        /// Returns a deep copy made before removal, so the result is detached and can be handed to
        /// XNodPasteNode or XNodAddNode; the removed original is not returned.
        /// </summary>
        public static XmlNode XNodCutNode(String xpath)
        {
            try
            {
                XmlNode node = _XmlDocument.SelectSingleNode(xpath);
                XmlNode copynode = node.Clone();
                if (node.ParentNode == null)
                    _XmlDocument.RemoveChild(node);
                else
                    node.ParentNode.RemoveChild(node);
                return copynode;
            }
            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }
        /// <summary>
        /// Pastes a clone, leaving the passed node untouched. An element is refused when the target
        /// has a same-named leaf child or holds only a single text child; an attribute is refused
        /// when the target has one of the same name. Nodes of any other type are ignored without
        /// error.
        /// </summary>
        public static void XNodPasteNode(String xpath, XmlNode oXmlNode)
        {
            XmlElement element = (XmlElement)XmlDocument.SelectSingleNode(xpath);
            if (element.NodeType != XmlNodeType.Element)
                throw new Exception("selected node can't received this stick node");

            if (oXmlNode.NodeType == XmlNodeType.Element)
            {
                XmlElement cloneNode = (XmlElement)oXmlNode.Clone();
                if (XEleContainsElement(element, cloneNode))
                    throw new Exception("Element already exist");
                // A target holding one text node counts as a text leaf and may not also take child
                // elements.
                if (element.ChildNodes.Count == 1 &&
                    element.FirstChild.NodeType == XmlNodeType.Text)
                    throw new Exception("Element has text");

                element.AppendChild(cloneNode);
            }
            if (oXmlNode.NodeType == XmlNodeType.Attribute)
            {
                XmlAttribute cloneNode = (XmlAttribute)oXmlNode.Clone();
                if (XAttContainsAttribute(cloneNode, element))
                    throw new Exception("Attribute already exist");
                element.Attributes.Append(cloneNode);
            }
        }
        /// <summary>
        /// Returns every match of the path, of any node type, in document order.
        /// </summary>
        public static XmlNodeList XNodGetNodes(String xpath)
        {
            try
            {
                return _XmlDocument.SelectNodes(xpath);
            }

            catch (XPathException xPathExceptionEx)
            {
                throw xPathExceptionEx;
            }
        }
        #endregion
    }
}
