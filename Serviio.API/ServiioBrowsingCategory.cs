using System;
using System.Collections.Generic;

namespace Serviio.API
{
    /// <summary>
    /// This class represents a browsing category on Serviio, which is a way to
    /// organize and structure content, which is being shared on the network.
    /// </summary>
    public class ServiioBrowsingCategory
    {
        /// <summary>
        /// Identifier of this ServiioBrowsingCategory
        /// </summary>
        public string Id { get; private set; }
        /// <summary>
        /// Title of this ServiioBrowsingCategory
        /// </summary>
        public string Title { get; private set; }
        /// <summary>
        /// Visibility of this ServiioBrowsingCategory as a string representation
        /// </summary>
        public string VisibilityString { get; set; }
        /// <summary>
        /// List of sub-categories (child browsing categories) the browsing category has
        /// </summary>
        public List<ServiioBrowsingCategory> SubCategories { get; private set; }
        /// <summary>
        /// Shared by all instances and filled once by the static constructor. Every caller gets the
        /// same mutable list, so changes are seen everywhere.
        /// </summary>
        static List<KeyValuePair<string, string>> visibilityChoices;
        /// <summary>
        /// List of available visibility choices. Key is the visibility's technical key-value.
        /// Value is the string representation.
        /// </summary>
        public static List<KeyValuePair<string, string>> VisibilityChoices
        {
            get { return visibilityChoices; }
        }

        /// <summary>
        /// Keys are the same technical strings as in visibilityStrings, in the same order as
        /// Visibilities, so a choice's index equals the enum value.
        /// </summary>
        static ServiioBrowsingCategory()
        {
            visibilityChoices = new List<KeyValuePair<string, string>>();
            visibilityChoices.Add(new KeyValuePair<string, string>("DISPLAYED", "Display Category"));
            visibilityChoices.Add(new KeyValuePair<string, string>("CONTENT_DISPLAYED", "Display Content Only"));
            visibilityChoices.Add(new KeyValuePair<string, string>("DISABLED", "Disabled"));
        }
        /// <summary>
        /// Visibilities this category can have (specifies if it will be shown or not). <see cref="ServiioBrowsingCategory.VisibilityChoices"/>.
        /// </summary>
        public enum Visibilities
        {
            /// <summary>
            /// The display is visible and its content is displayed. If the display contains sub-displays
            /// then behaviour stated in Presentation.showParentCategoryTitle property applies.
            /// </summary>
            Displayed,
            /// <summary>
            /// The display is not visible but its content is displayed.
            /// </summary>
            ContentDisplayed,
            /// <summary>
            /// Both the display and its content are not accessible.
            /// </summary>
            Disabled,
            /// <summary>
            /// Unknown visibility
            /// </summary>
            Unknown
        }
        /// <summary>
        /// The visibility of this browsing category
        /// </summary>
        public Visibilities Visibility
        {
            // Maps VisibilityString back by position; for example, "CONTENT_DISPLAYED" is index 1,
            // giving ContentDisplayed. A null or unrecognised string gives Unknown.
            get
            {
                for (int i = 0; i < visibilityStrings.Length; i++)
                    if (visibilityStrings[i].Equals(VisibilityString))
                        return (Visibilities)i;
                return Visibilities.Unknown;
            }
            set
            {
                // Stores the technical string, which is what the presentation Update sends.
                // Visibility is always derived from VisibilityString and never stored. Unknown
                // has no string: an unrecognised one is kept as it is, a known one becomes null.
                if (value != Visibility)
                    VisibilityString = value == Visibilities.Unknown ? null : visibilityStrings[(int)value];
            }
        }
        /// <summary>
        /// Order must match the Visibilities enum, because both the getter and the setter index by
        /// the enum value.
        /// </summary>
        private string[] visibilityStrings = { "DISPLAYED", "CONTENT_DISPLAYED", "DISABLED" };

        internal ServiioBrowsingCategory(string id, string title, string visibilityString)
        {
            Id = id;
            Title = title;
            VisibilityString = visibilityString;
            // Starts empty; children are added by the presentation loader after construction.
            SubCategories = new List<ServiioBrowsingCategory>();
        }
    }
}
