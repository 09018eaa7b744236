/*
 * Builds query strings through native builder objects. Each public member supplies a delegate that
 * creates a builder, and BuildQuery then converts that builder to a native string and copies it
 * into a managed string. Both native objects sit in ScopedBoxRef scopes, so they are destroyed
 * before BuildQuery returns. Feature and category names are marshaled as AllocCString values whose
 * using blocks enclose the BuildQuery call, so they stay alive while the lambda uses them.
 */
#pragma warning disable 1591

namespace Euresys.EGrabber
{
    public class Query
    {
        /// <summary>
        /// Matches the native builder functions' out-parameter shape, so parameterless ones such as
        /// Eur_query_attributes can be passed directly as method groups.
        /// </summary>
        private delegate void QueryBuilder(out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box);
        private static string BuildQuery(QueryBuilder builder)
        {
            using (var box = new Internal.ScopedBoxRef<Internal.Eur_query_GenApiQueryBuilder>())
            {
                // The builder writes straight into the scope's Box field, so the scope owns the
                // new builder and destroys it on exit.
                builder(out box.Box);
                using (var str = new Internal.ScopedBoxRef<Internal.std_string>())
                {
                    Internal.NativeMethods.Eur_query_GenApiQueryBuilder_string(box, out str.Box);
                    // The managed string is copied before the using blocks end. The string box is
                    // then destroyed first and the builder second.
                    return str.Box.AsString();
                }
            }
        }

        public static string Attributes
        {
            get { return BuildQuery(Internal.NativeMethods.Eur_query_attributes); }
        }
        public static string Features(bool availableOnly = true)
        {
            // The lambda captures availableOnly and runs synchronously inside BuildQuery.
            return BuildQuery((out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box) => { Internal.NativeMethods.Eur_query_features__from__bool8_t(availableOnly, out box); });
        }
        public static string FeaturesOf(string category, bool availableOnly = true)
        {
            // The native copy of category is disposed only after BuildQuery has returned.
            using (var name = new Internal.AllocCString(category))
            {
                return BuildQuery((out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box) => { Internal.NativeMethods.Eur_query_featuresOf__from__const_char_p__bool8_t(name, availableOnly, out box); });
            }
        }
        public static string Categories(bool availableOnly = true)
        {
            return BuildQuery((out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box) => { Internal.NativeMethods.Eur_query_categories__from__bool8_t(availableOnly, out box); });
        }
        public static string CategoriesOf(string category, bool availableOnly = true)
        {
            using (var name = new Internal.AllocCString(category))
            {
                return BuildQuery((out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box) => { Internal.NativeMethods.Eur_query_categoriesOf__from__const_char_p__bool8_t(name, availableOnly, out box); });
            }
        }
        public static string EnumEntries(string feature, bool availableOnly = true)
        {
            using (var f = new Internal.AllocCString(feature))
            {
                return BuildQuery((out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box) => { Internal.NativeMethods.Eur_query_enumEntries__from__const_char_p__bool8_t(f, availableOnly, out box); });
            }
        }
        public static string Available(string feature)
        {
            using (var f = new Internal.AllocCString(feature))
            {
                return BuildQuery((out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box) => { Internal.NativeMethods.Eur_query_available__from__const_char_p(f, out box); });
            }
        }
        public static string Readable(string feature)
        {
            using (var f = new Internal.AllocCString(feature))
            {
                return BuildQuery((out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box) => { Internal.NativeMethods.Eur_query_readable__from__const_char_p(f, out box); });
            }
        }
        public static string Writeable(string feature)
        {
            using (var f = new Internal.AllocCString(feature))
            {
                return BuildQuery((out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box) => { Internal.NativeMethods.Eur_query_writeable__from__const_char_p(f, out box); });
            }
        }
        public static string Implemented(string feature)
        {
            using (var f = new Internal.AllocCString(feature))
            {
                return BuildQuery((out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box) => { Internal.NativeMethods.Eur_query_implemented__from__const_char_p(f, out box); });
            }
        }
        public static string Command(string feature)
        {
            using (var f = new Internal.AllocCString(feature))
            {
                return BuildQuery((out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box) => { Internal.NativeMethods.Eur_query_command__from__const_char_p(f, out box); });
            }
        }
        public static string Done(string feature)
        {
            using (var f = new Internal.AllocCString(feature))
            {
                return BuildQuery((out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box) => { Internal.NativeMethods.Eur_query_done__from__const_char_p(f, out box); });
            }
        }
        public static string Interfaces(string feature)
        {
            using (var f = new Internal.AllocCString(feature))
            {
                return BuildQuery((out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box) => { Internal.NativeMethods.Eur_query_interfaces__from__const_char_p(f, out box); });
            }
        }
        public static string Source(string feature)
        {
            using (var f = new Internal.AllocCString(feature))
            {
                return BuildQuery((out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box) => { Internal.NativeMethods.Eur_query_source__from__const_char_p(f, out box); });
            }
        }
        public static string Xml
        {
            get { return BuildQuery(Internal.NativeMethods.Eur_query_xml); }
        }
        public static string Info(string feature, string what)
        {
            // Two stacked usings keep both native strings alive during the call and dispose them
            // in reverse order, w before f.
            using (var f = new Internal.AllocCString(feature))
            using (var w = new Internal.AllocCString(what))
            {
                return BuildQuery((out Internal.BoxRef<Internal.Eur_query_GenApiQueryBuilder> box) => { Internal.NativeMethods.Eur_query_info__from__const_char_p__const_char_p(f, w, out box); });
            }
        }
        public static string Declared
        {
            get { return BuildQuery(Internal.NativeMethods.Eur_query_declared); }
        }
    }
}
