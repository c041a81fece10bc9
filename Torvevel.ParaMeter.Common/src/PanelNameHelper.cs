/*
 * Decides whether a panel name stands for several panels and splits it into single panel names,
 * with separators that depend on the design software that produced the name. The overloads without
 * a software argument apply the same rule as Dietrichs. GetIndividualPanelNames calls
 * IsMultiPanelName before splitting on underscores, so the two methods must agree on each
 * software's rule.
 */
namespace Torvevel.ParaMeter.Common
{
    public static class PanelNameHelper
    {
        [Obsolete("Use version that takes design software as a parameter if possible.")]
        public static bool IsMultiPanelName(string name)
        {
            return name.Contains(',') || (name.Contains('_') && !name.Contains("_O") && !name.Contains("_E") && !name.Contains("_P"));
        }

        public static bool IsMultiPanelName(string name, DesignSoftware software)
        {
            switch (software)
            {
                case DesignSoftware.TrueBuild:
                    return name.Contains(',') || name.Contains('_');
                case DesignSoftware.Dietrichs:
                    // An underscore marks several panels unless _O, _E or _P appears anywhere in
                    // the name, so "A1_A2" is multiple and "A1_O" is single; a comma always marks
                    // multiple.
                    return name.Contains(',') || (name.Contains('_') && !name.Contains("_O") && !name.Contains("_E") && !name.Contains("_P"));
                case DesignSoftware.MiTek:
                    return name.Contains('_') || name.Contains(' ');
                case DesignSoftware.Unknown:
                    // Spaces count as underscores for this test, so "A1 A2" is multiple.
                    string s = name.Replace(' ', '_');
                    return s.Contains(',') || (s.Contains('_') && !s.Contains("_O") && !s.Contains("_E") && !s.Contains("_P"));
                case DesignSoftware.MWF:
                    return name.Contains('_');
                default:
                    // Any DesignSoftware value not listed above throws.
                    throw new NotImplementedException();
            }
        }

        [Obsolete("Use version that takes design software as a parameter if possible.")]
        public static string[] GetIndividualPanelNames(string name)
        {
            if (name.Contains(','))
            {
                return name.Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
            }

            if (IsMultiPanelName(name))
            {
                return name.Split('_');
            }

            return new string[] { name };
        }

        public static string[] GetIndividualPanelNames(string name, DesignSoftware software)
        {
            switch (software)
            {
                case DesignSoftware.TrueBuild:
                case DesignSoftware.Dietrichs:
                    if (name.Contains(','))
                    {
                        // Splits only on a comma followed by a space: "A1, A2" gives A1 and A2,
                        // while "A1,A2" stays one entry.
                        return name.Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
                    }

                    if (IsMultiPanelName(name, software))
                    {
                        // Unlike the MiTek and MWF cases, empty pieces are kept, so "A1__A2" gives
                        // an empty entry between the two names.
                        return name.Split('_');
                    }

                    return new string[] { name };

                case DesignSoftware.MiTek:
                    return name.Split([' ', '_'], StringSplitOptions.RemoveEmptyEntries);
                case DesignSoftware.MWF:
                    return name.Split('_', StringSplitOptions.RemoveEmptyEntries);
                case DesignSoftware.Unknown:
                    if (IsMultiPanelName(name, software))
                    {
                        // A name such as "A1, A2_A3" splits on ", ", space and underscore, giving
                        // A1, A2 and A3.
                        return name.Split(new string[] { " ", ", ", "_" }, StringSplitOptions.RemoveEmptyEntries);
                    }

                    return new string[] { name };

                default:
                    throw new NotImplementedException();
            }
        }
    }
}
