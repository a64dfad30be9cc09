using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Model.FormsXsd.PIT36.SSE.Zalaczniki {
    /// <summary>
    /// SSE/A attachment of SSE-R. Nothing in the program fills it yet, so it carries no elements;
    /// Zalacznik_SSE_RZalaczniki writes its list only when it is not empty.
    /// </summary>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "3.0.1188.0")]
    [XmlTypeAttribute("Zalacznik_SSE_A", AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSEA/")]
    [XmlRootAttribute("Zalacznik_SSE_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2023/10/30/eD/SSEA/")]
    public class Zalacznik_SSE_A {
    }
}
