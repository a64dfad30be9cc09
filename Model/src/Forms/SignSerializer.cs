/*
 * Turns a declaration object into XML with XmlSerializer, using prefix-to-namespace pairs taken
 * from XmlType attributes. It then re-parses the XML, reads the person's NIP or PESEL, first name,
 * surname and birth date from the first child of Podmiot1, and appends a serialized
 * DaneAutoryzujace block that carries a given amount. The class implements IEnumerable and has
 * Add(string, Type), so it can be filled with collection-initializer syntax, as the static auth
 * serializer shows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Common.Ending;
using Model.FormsXsd.SIG;

namespace Model.Forms
{
  internal class SignSerializer : System.Collections.IEnumerable
  {
    private Type _type;

    private XmlSerializer _serializer;
    /// <summary>
    /// Built on first use from _type and reused for later calls. Namespaces added afterwards still
    /// apply, because they are passed in on each call.
    /// </summary>
    private XmlSerializer Serializer { get { return _serializer ?? (_serializer = new XmlSerializer(_type)); } }
    /// <summary>
    /// When _type has no XmlType attribute, the namespace is null and concatenation treats it as
    /// empty, so the result is just "styl.xsl".
    /// </summary>
    public string XslUri { get { return GetNamespaceFromAttribute(_type) + "styl.xsl"; } }
    private List<KeyValuePair<string, Type>> _list = new List<KeyValuePair<string, Type>>();
    private XmlSerializerNamespaces _serializerNameSpace = new XmlSerializerNamespaces();

    internal SignSerializer(Type type)
    {
      _type = type;
    }

    /// <summary>
    /// Enumerates the registered prefix/type pairs. It exists mainly so that the
    /// collection-initializer syntax compiles.
    /// </summary>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return _list.GetEnumerator();
    }

    internal void Add(string prefix, Type type)
    {
      _list.Add(new KeyValuePair<string, Type>(prefix, type));
      // For example, the static initializer below binds "podp" to the namespace declared on
      // DaneAutoryzujace.
      var uri = GetNamespaceFromAttribute(type);
      _serializerNameSpace.Add(prefix, uri);
    }

    private string GetNamespaceFromAttribute(Type type)
    {
      // Reads only the first XmlTypeAttribute declared directly on the type, because inherit is
      // false. It returns null when there is none.
      var attributes = type.GetCustomAttributes(typeof(XmlTypeAttribute), false);
      if (attributes != null)
      {
        if (attributes.Length > 0)
        {
          var atr = attributes[0] as XmlTypeAttribute;
          if (atr != null)
            return atr.Namespace;
        }
      }
      return null;
    }

    internal string SerializeAndSign(object deklaracja, decimal lastIncome)
    {
      var deklaracjaXML = Serialize(deklaracja);
      // The amount becomes Kwota in the appended auth block. Serialization has to come first,
      // because the person data is read back out of the produced XML.
      deklaracjaXML = AddAuthData(deklaracjaXML, lastIncome);

      return deklaracjaXML;
    }

    private string Serialize(object deklaracja)
    {
      using (var writer = new Utf8StringWriter())
      {
        Serializer.Serialize(writer, deklaracja, _serializerNameSpace);
        return writer.ToString();
      }
    }

    /// <summary>
    /// Shared by all instances and used only to serialize the auth block under the "podp" prefix.
    /// </summary>
    private static SignSerializer _daneAutoryzujaceSerializer =
      new SignSerializer(typeof(DaneAutoryzujace)) { { "podp", typeof(DaneAutoryzujace) } };

    private static string AddAuthData(string deklaracja, decimal kwota)
    {
      var deklaracjaXML = LoadXmlDocument(deklaracja);
      var osobaFizyczna = GetOsobaFizyczna(deklaracjaXML);
      // NIP takes precedence, and PESEL is used only when NIP is missing. If neither exists,
      // identyfikator is null and reading InnerText throws, and a missing name or birth date
      // element throws the same way.
      GetIdentyfikator(osobaFizyczna, out XmlElement identyfikator, out bool isNip);

      var daneAutoryzujace = new DaneAutoryzujace
      {
        NIP = isNip ? identyfikator.InnerText : null,
        PESEL = isNip ? null : identyfikator.InnerText,
        ImiePierwsze = GetValue(osobaFizyczna, "ImiePierwsze").InnerText,
        Nazwisko = GetValue(osobaFizyczna, "Nazwisko").InnerText,
        DataUrodzenia = DateTime.SpecifyKind(DateTime.Parse(GetValue(osobaFizyczna, "DataUrodzenia").InnerText), DateTimeKind.Utc),
        Kwota = kwota
      };

      var auth = _daneAutoryzujaceSerializer.Serialize(daneAutoryzujace);
      var authXML = LoadXmlDocument(auth);
      // Inserting after LastChild makes the auth block the final child of the root element.
      deklaracjaXML.DocumentElement.InsertAfter(deklaracjaXML.ImportNode(authXML.DocumentElement, true), deklaracjaXML.DocumentElement.LastChild);

      return deklaracjaXML.InnerXml;
    }

    private static XmlDocument LoadXmlDocument(string deklaracja)
    {
      var deklaracjaXML = new XmlDocument();
      deklaracjaXML.LoadXml(deklaracja);
      return deklaracjaXML;
    }

    private static XmlNode GetOsobaFizyczna(XmlDocument deklaracjaXML)
    {
      // Tries the "etd:" name, then "tns:", then the unprefixed name. It takes the first child of
      // Podmiot1 as the person element and throws ArgumentException when none of the three is
      // present.
      var podmiot = deklaracjaXML.DocumentElement["etd:Podmiot1"];
      if (podmiot != null)
        return podmiot.FirstChild;
      podmiot = deklaracjaXML.DocumentElement["tns:Podmiot1"];
      if (podmiot != null)
        return podmiot.FirstChild;

      podmiot = deklaracjaXML.DocumentElement["Podmiot1"];
      if (podmiot != null)
        return podmiot.FirstChild;

      throw new ArgumentException("Nie odnaleziono \"Podmiot1\" w danych");
    }

    private static void GetIdentyfikator(XmlNode osobaFizyczna, out XmlElement identyfikator, out bool isNip)
    {
      identyfikator = GetValue(osobaFizyczna, "NIP");
      isNip = true;
      if (identyfikator == null)
      {
        identyfikator = GetValue(osobaFizyczna, "PESEL");
        isNip = false;
      }
    }

    private static XmlElement GetValue(XmlNode osobaFizyczna, string name)
    {
      // Looks up the child in the same order: unprefixed, "etd:", "tns:". It returns null when
      // none matches, and GetIdentyfikator relies on that null to fall back to PESEL.
      var ret = osobaFizyczna[name];
      if (ret != null)
        return ret;

      ret = osobaFizyczna["etd:" + name];
      if (ret != null)
        return ret;

      ret = osobaFizyczna["tns:" + name];
      return ret;
    }
  }
}
