// Stands in for Windows: the members of System.Management (WMI) that the agent calls, answered from
// the machine that STUB_MACHINE describes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public enum ManagementStatus
    {
        NotFound = unchecked((int)0x80041002),
        InvalidNamespace = unchecked((int)0x8004100E),
        InvalidClass = unchecked((int)0x80041010),
        InvalidQuery = unchecked((int)0x80041017),
    }

    public class ManagementException : SystemException
    {
        internal ManagementException(ManagementStatus errorCode) : base(errorCode.ToString())
        {
            ErrorCode = errorCode;
        }

        public ManagementStatus ErrorCode { get; }
    }

    public class ManagementScope
    {
        public ManagementScope(string path)
        {
            Path = path;
        }

        internal string Path { get; }

        /// <summary>The classes of this namespace on the machine as it is now.</summary>
        internal Dictionary<string, List<ManagementBaseObject>> GetClasses()
        {
            if (!Machine.Load().Namespaces.TryGetValue(Path, out var classes))
            {
                throw new ManagementException(ManagementStatus.InvalidNamespace);
            }

            return classes;
        }
    }

    public class SelectQuery
    {
        public SelectQuery(string queryString)
        {
            QueryString = queryString;
        }

        internal string QueryString { get; }
    }

    public class ObjectGetOptions
    {
    }

    public class InvokeMethodOptions
    {
    }

    public class ManagementBaseObject
    {
        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            Properties = properties;
        }

        internal Dictionary<string, object> Properties { get; }

        public object GetPropertyValue(string propertyName)
        {
            if (!Properties.TryGetValue(propertyName, out var value))
            {
                throw new ManagementException(ManagementStatus.NotFound);
            }

            return value;
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementBaseObject>, IDisposable
    {
        private readonly List<ManagementBaseObject> _instances;

        internal ManagementObjectCollection(List<ManagementBaseObject> instances)
        {
            _instances = instances;
        }

        public IEnumerator<ManagementBaseObject> GetEnumerator() => _instances.GetEnumerator();

        Collections.IEnumerator Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// This Dispose frees nothing, unlike the real collection, which releases the WMI objects
        /// it holds.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        /// <summary>
        /// Only SELECT * FROM a class, with at most one WHERE equality on a quoted string or an
        /// integer, is understood. Any other WQL gives InvalidQuery here, while real WMI accepts
        /// the full query language.
        /// </summary>
        private static readonly Regex Query = new Regex(
            @"^\s*SELECT\s+\*\s+FROM\s+(?<class>\w+)(\s+WHERE\s+(?<property>\w+)\s*=\s*('(?<text>[^']*)'|(?<number>-?\d+)))?\s*$",
            RegexOptions.IgnoreCase);

        private readonly ManagementScope _scope;
        private readonly SelectQuery _query;

        public ManagementObjectSearcher(ManagementScope scope, SelectQuery query)
        {
            _scope = scope;
            _query = query;
        }

        public ManagementObjectCollection Get()
        {
            var classes = _scope.GetClasses();
            var match = Query.Match(_query.QueryString);
            if (!match.Success)
            {
                throw new ManagementException(ManagementStatus.InvalidQuery);
            }

            if (!classes.TryGetValue(match.Groups["class"].Value, out var instances))
            {
                throw new ManagementException(ManagementStatus.InvalidClass);
            }

            return new ManagementObjectCollection(instances.Where(instance => !match.Groups["property"].Success || Matches(instance, match)).ToList());
        }

        public void Dispose()
        {
        }

        private static bool Matches(ManagementBaseObject instance, Match match)
        {
            instance.Properties.TryGetValue(match.Groups["property"].Value, out var value);
            if (match.Groups["text"].Success)
            {
                return value is string text && string.Equals(text, match.Groups["text"].Value, StringComparison.OrdinalIgnoreCase);
            }

            return value is byte or uint or int or long
                && Convert.ToDecimal(value) == decimal.Parse(match.Groups["number"].Value, CultureInfo.InvariantCulture);
        }
    }

    public class ManagementClass : IDisposable
    {
        private readonly ManagementScope _scope;
        private readonly string _className;

        public ManagementClass(string scope, string path, ObjectGetOptions options)
        {
            _scope = new ManagementScope(scope);
            _className = path;
        }

        /// <summary>
        /// No method runs here: the class only has to exist, inParameters and options are ignored,
        /// and ReturnValue is always 0. The real ManagementClass calls the WMI provider and returns
        /// its out-parameters.
        /// </summary>
        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            if (!_scope.GetClasses().ContainsKey(_className))
            {
                throw new ManagementException(ManagementStatus.InvalidClass);
            }

            // Standard output carries the agent's data, so the call is told on standard error.
            Console.Error.WriteLine($@"WMI: {_scope.Path}\{_className}.{methodName}");
            return new ManagementBaseObject(new Dictionary<string, object> { ["ReturnValue"] = 0u });
        }

        public void Dispose()
        {
        }
    }

    public static class ManagementDateTimeConverter
    {
        /// <summary>
        /// Turns a DMTF datetime, yyyyMMddHHmmss.ffffff followed by the UTC offset in minutes
        /// ("20241105093000.000000+060"), into local time; malformed input throws.
        /// </summary>
        public static DateTime ToDateTime(string dmtfDate)
        {
            var time = DateTime.ParseExact(dmtfDate.Substring(0, 21), "yyyyMMddHHmmss.ffffff", CultureInfo.InvariantCulture);
            var offset = int.Parse(dmtfDate.Substring(21), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
            return new DateTimeOffset(time, TimeSpan.FromMinutes(offset)).LocalDateTime;
        }
    }
}
