using Common.Ending;
using Common.Forms;
using System.Collections.Generic;

namespace Common.Navigation
{
    /// <summary>
    /// Ogólny interface logowania skonfigurowanego jako uniwersalne nawigacji.
    /// </summary>
    public interface ILoggedable
    {
        /// <summary>
        /// Write-only flag telling an element whether the user is logged in.
        /// </summary>
        bool IsLogged { set; }
    }

    /// <summary>
    /// Jednostka menu będąca w środowisku.
    /// </summary>
    public enum MenuElement : byte
    {
        First = 0x01,
        Second = 0x02,
        Third = 0x03
    }

    /// <summary>
    /// Interface implementujący menu
    /// </summary>
    public interface IMenu
    {
        MenuElement MenuElement { get; }
        bool Enabled { get; }
        bool Clicked { get; }
        IReadOnlyList<IAcElement> GetAcElements();
        void AcElementClick(int ac);
        void AcSubElementClick(int ac, int acSub);
        IElement GetFirstStep();
        IElement GetLastStep();
    }

    /// <summary>
    /// The wizard's menu; its users need only the IMenu members.
    /// </summary>
    public interface IWizardsMenu : IMenu { }

    public interface IEndingMenu : IMenu
    {
        ISendAndPrint SendAndPrint { get; }
        IOppScreen Opp { get; }
        void EndingLeft();
    }

    /// <summary>
    /// GetFirstStep here returns a page instead of a general element.
    /// </summary>
    public interface IFormsMenu : IMenu
    {
        IReadOnlyList<IPit> PitList { get; }
        IPage GetFirstStep();
    }

    /// <summary>
    /// Element that saves and loads its state as XML.
    /// </summary>
    public interface ISerializable
    {
        void Serialize(System.Xml.XmlWriter writer);
        void Deserialize(System.Xml.XmlReader reader);
    }
}
