/*
 * Wraps an application log so that error messages are also collected in a shared in-memory store,
 * and duplicate errors are kept out of the real log. The file also includes a plain substring
 * search for StringBuilder, which that store uses for its duplicate check. PBAComparer matches the
 * codeplug blocks of two PBA objects through a header mapping and returns a PBADiffFragment for
 * each block that differs. A fragment can later be shifted by an offset. There is also a
 * stopwatch-based timing helper and a set of flag tests on ProductFamily that check whether
 * Phoenix is the only family present and that strip Phoenix out.
 */
using Pritatro.Common.LogUtility;
using Pritatro.Common.Communication;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Diagnostics;
using System.Globalization;

namespace BL.Utility
{
    /// <summary>
    /// Forwards every call to the wrapped log and does nothing when that log is null. Error calls
    /// first pass through the MemoryErrorLog singleton.
    /// </summary>
    class LogWrapper: ILog
    {
        Pritatro.Common.LogUtility.ILog _realLog;
        /// <summary>
        /// When false, plain errors go into the retrievable memory store. When true, they go into
        /// the separate buffer instead, and exception errors skip the memory store entirely.
        /// </summary>
        public bool realLogOnly = false;
        public LogWrapper(Pritatro.Common.LogUtility.ILog log)
        {
            _realLog = log;
        }

        /// <summary>
        /// Debug and Performance calls never touch MemoryErrorLog. They are forwarded as they are,
        /// or dropped when no real log was given.
        /// </summary>
        public void Debug(string message)
        {
            if (_realLog != null)
                _realLog.Debug(message);
        }

        public void Debug(string format, params object[] message)
        {
            if (_realLog != null)
                _realLog.Debug(format, message);
        }
        public void DebugEx(string logFileSuffix, string format, params object[] message)
        {
            if (_realLog != null)
                _realLog.DebugEx(logFileSuffix, format, message);

        }

        /// <summary>
        /// The real log only receives the message when the store reports it as new. A message
        /// already contained in the chosen store, even as part of a longer earlier message, returns
        /// early and is not written.
        /// </summary>
        public void Error(string message)
        {
            if (!realLogOnly)
            {
                if (!MemoryErrorLog.Instance.Error(message))
                    return;
            }
            else
            {
                if (!MemoryErrorLog.Instance.Buffer(message))
                    return;
            }

            if (_realLog != null)
                _realLog.Error(message);
        }

        public void Error(string format, params object[] message)
        {
            if (!realLogOnly)
            {
                if (!MemoryErrorLog.Instance.Error(format,message))
                    return;
            }
            else
            {
                if (!MemoryErrorLog.Instance.Buffer(format,message))
                    return;
            }

            if (_realLog != null)
                _realLog.Error(format,message);
        }

        /// <summary>
        /// Exception errors have no duplicate check. They are always written to the real log, and
        /// to the memory store unless realLogOnly is set.
        /// </summary>
        public void Error(Exception e, string message)
        {
            if (!realLogOnly)
            {
                MemoryErrorLog.Instance.Error(e, message);
            }

            if (_realLog != null)
                _realLog.Error(e,message);
        }

        public void Error(Exception e,string format, params object[] message)
        {
            if(!realLogOnly)
            {
                MemoryErrorLog.Instance.Error(e, format, message);
            }

            if (_realLog != null)
                _realLog.Error(e, format, message);
        }

        public void Performance(string stampName, string message)
        {
            if (_realLog != null)
                _realLog.Performance(stampName, message);
        }

        public void Performance(string stampName, string format, params object[] message)
        {
            if (_realLog != null)
                _realLog.Performance(stampName, format, message);
        }
        public void PerformanceEx(string logFileSuffix, string stampName, string format, params object[] message)
        {
            if (_realLog != null)
                _realLog.PerformanceEx(logFileSuffix, stampName, format, message);
        }
    }

    /// <summary>
    /// Process-wide store of error text, shared by all LogWrapper instances. A single lock object
    /// guards both builders, so the main text and the buffer are never changed at the same time.
    /// </summary>
    public class MemoryErrorLog
    {
        object sbLock = new object();
        StringBuilder _memoryString = new StringBuilder();
        StringBuilder _bufferString = new StringBuilder();
        /// <summary>
        /// Not a hard cap. The size is checked before an append, so text grows past this value by
        /// one message and is then wiped entirely on the next new message.
        /// </summary>
        public const int maxLength = 100000;
        private static MemoryErrorLog _memoryLog = new MemoryErrorLog();

        public static MemoryErrorLog Instance
        {
            get
            {
                return _memoryLog;
            }
        }

        /// <summary>
        /// Returns the collected errors and clears them in the same locked step, so each message is
        /// handed out once. Failures are swallowed and an empty string is returned.
        /// </summary>
        public string RetrieveErrorMessage()
        {
            string errorInfo = string.Empty;

            try
            {
                errorInfo = string.Empty;

                lock (sbLock)
                {
                    errorInfo = _memoryString.ToString();
                    _memoryString.Clear();
                }
            }
            catch { }
            return errorInfo;
        }

        public bool Error(string message)
        {
            lock (sbLock)
            {
                // to avoid duplicated messsage
                if ( _memoryString.IndexOf(message) == -1)
                {
                    // Duplicate detection is a substring match, so after "connection timeout" is
                    // stored, a later "timeout" is treated as a duplicate and rejected. A null or
                    // empty message is never found, so it is always appended.
                    if (_memoryString.Length > maxLength)
                    {
                        _memoryString.Clear();
                    }

                    _memoryString.AppendLine(message);
                    return true;
                }
                else
                    return false;
            }
        }

        public bool Error(string format,params object[] message)
        {
            lock (sbLock)
            {
                // The check runs on the invariant-culture formatted text, so messages with
                // different arguments count as different entries.
                string errorInfo  = string.Format(CultureInfo.InvariantCulture, format, message);

                // to avoid duplicated messsage
                if (_memoryString.IndexOf(errorInfo) == -1)
                {
                    if (_memoryString.Length > maxLength)
                    {
                        _memoryString.Clear();
                    }

                    _memoryString.AppendLine(string.Format(CultureInfo.InvariantCulture, format, message));
                    return true;
                }
                else 
                    return false;
            }
        }

        /// <summary>
        /// Same rules as Error, but it uses the separate buffer, which RetrieveErrorMessage does
        /// not read or clear.
        /// </summary>
        public bool Buffer(string message)
        {
            lock (sbLock)
            {
                // to avoid duplicated messsage
                if (_bufferString.IndexOf(message) == -1)
                {
                    if (_bufferString.Length > maxLength)
                    {
                        _bufferString.Clear();
                    }

                    _bufferString.AppendLine(message);
                    return true;
                }
                else
                    return false;
            }
        }

        public bool Buffer(string format, params object[] message)
        {
            lock (sbLock)
            {
                string errorInfo = string.Format(CultureInfo.InvariantCulture, format, message);
                
                // to avoid duplicated messsage
                if (_bufferString.IndexOf(errorInfo) == -1)
                {
                    if (_bufferString.Length > maxLength)
                    {
                        _bufferString.Clear();
                    }

                    _bufferString.AppendLine(string.Format(CultureInfo.InvariantCulture, format, message));
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Appends the exception message and the text on two lines without a duplicate or size
        /// check. A long run of exceptions can therefore grow the text beyond maxLength until the
        /// next plain Error clears it.
        /// </summary>
        public void Error(Exception e, string message)
        {
            lock (sbLock)
            {
                _memoryString.AppendLine(e.Message);
                _memoryString.AppendLine(message);
            }
        }

        public void Error(Exception e, string format, params object[] message)
        {
            lock (sbLock)
            {
                _memoryString.AppendLine(e.Message);
                _memoryString.AppendLine(string.Format(CultureInfo.InvariantCulture, format, message));
            }
        }
    }

    public static class StringBuilderExtension
    {
        /// <summary>
        /// Ordinal, character-by-character search that tries every start position. For example,
        /// "abcabd" searched for "abd" gives 6 - 3 + 1 = 4 start positions, fails at 0, 1 and 2,
        /// and returns 3.
        /// </summary>
        public static int IndexOf(this StringBuilder theStringBuilder, string value)
        {
            if (theStringBuilder == null)
                return -1;
            if (string.IsNullOrEmpty(value))
                return -1;

            int stringbuilderLen = theStringBuilder.Length;
            int valueLen = value.Length;

            if (stringbuilderLen < valueLen)
                return -1;

            // This is the count of start positions at which value still fits completely inside the
            // builder.
            int maxCheckPoint = stringbuilderLen - valueLen + 1;
            for (int i = 0; i < maxCheckPoint; i++)
            {
                bool matched = true;
                for (int j = 0; j < valueLen; j++)
                {
                    if (theStringBuilder[i + j] != value[j])
                    {
                        matched = false;
                        break;
                    }
                }

                if (matched)
                {
                    return i;
                }
            }

            return -1;
        }
    }

    public static class PBAComparer
    {
        /// <summary>
        /// First walks the target blocks and finds each one's source block through the mapping.
        /// Then it walks the source blocks to catch those with no mapped target. One block pair can
        /// therefore yield at most one fragment from each pass.
        /// </summary>
        public static List<PBADiffFragment> Compare(Pritatro.CommonCPS.Server.EntityModel.ProductFamily family, PbaObject source, PbaObject target,ICodeplugRestructMapping codeplugRestructMapping)
        {
            var ishcSource = source.GetCodeplugInIshItemCollection();
            var ishcTarget = target.GetCodeplugInIshItemCollection();

            var diffs = new List<PBADiffFragment>();

            foreach (var item in ishcTarget)
            {
                // Target and source headers may differ. The mapping translates each one, and the
                // lookups below use the translated header on the other side.
                var sourceIshHeader = codeplugRestructMapping.GetSourceHeader(item.Key);

                if(ishcSource.ContainsHeader(sourceIshHeader))
                {
                    var sourceIshItem = ishcSource[sourceIshHeader];
                    // If different lengths of byte array, no need to check value..
                    if (sourceIshItem.Data.Length != item.Value.Data.Length)
                    {
                        diffs.Add(new PBADiffFragment(sourceIshHeader, sourceIshItem.Data, item.Key, item.Value.Data));
                    }
                    else
                    {
                        // Blocks of equal length are compared byte by byte. Identical blocks
                        // return null and add no entry.
                        var fragment = GenerateFragmentsOfBinary(sourceIshHeader,sourceIshItem.Data, item.Key, item.Value.Data);
                        
                        if(fragment!=null)
                        {
                            diffs.Add(fragment);
                        }
                    }
                }
                else
                {
                    // The source has no block for this target header, so the diff carries null
                    // source data and no fragments.
                    diffs.Add(new PBADiffFragment(sourceIshHeader, null, item.Key, item.Value.Data));
                }
            }

            // Check data that's volume not match(target > source)
            foreach(var item in ishcSource)
            {
                var targetIshHeader = codeplugRestructMapping.GetTargetHeader(item.Key);

                if(!ishcTarget.ContainsHeader(targetIshHeader))
                {
                    // The source block has no target counterpart, which gives a block-level diff
                    // with null target data.
                    diffs.Add(new PBADiffFragment(item.Key, item.Value.Data, targetIshHeader, null));
                }
            }

            return diffs;
        }

        /// <summary>
        /// Returns the differing byte ranges as (start, end) pairs with an exclusive end. For
        /// example, source 01 02 03 04 05 against target 01 09 09 04 07 gives (1,3) and (4,5).
        /// </summary>
        public static PBADiffFragment GenerateFragmentsOfBinary(Pritatro.Common.Communication.CommonUtil.IshHeader ishHeaderSource,byte[] source, Pritatro.Common.Communication.CommonUtil.IshHeader ishHeaderTarget, byte[] target)
        {
            var fragments = new List<KeyValuePair<int, int>>();
            int i = 0;

            for (; i < source.Length; i++)
            {
                if (i >= target.Length)
                {
                    // Once the target is exhausted, the rest of the source is recorded as a single
                    // trailing range.
                    fragments.Add(new KeyValuePair<int, int>(i, source.Length));
                    break;
                 }

                if (source[i] != target[i])
                {
                    int startIndex = i;
                    i++;

                    // Extends the run of differing bytes until a matching byte or the end of
                    // either array is reached. The outer loop's increment then steps past that
                    // matching byte.
                    for (; i < source.Length && i < target.Length; i++)
                    {
                        if (source[i] == target[i])
                        {
                            break;
                        }
                    }

                    fragments.Add(new KeyValuePair<int, int>(startIndex, i));
                }
            }
           
            // A target longer than the source gets its extra tail recorded as one more range.
            if (i < target.Length)
            {
                fragments.Add(new KeyValuePair<int, int>(i, target.Length));
            }

            // Returns null when the arrays are identical, so callers can tell "no change" apart
            // from a block-level diff.
            if (fragments.Count > 0)
            {
                return new PBADiffFragment(ishHeaderSource, source, ishHeaderTarget, target, fragments);
            }

            return null;
        }
    }

    /// <summary>
    /// Describes one block pair. An empty Fragments list means the whole block differs, or one side
    /// is missing. A non-empty list holds the changed byte ranges.
    /// </summary>
    public class PBADiffFragment
    {
        /// <summary>
        /// Starts empty, so the four-argument constructor always produces a block-level diff.
        /// </summary>
        List<KeyValuePair<int, int>> fragments = new List<KeyValuePair<int, int>>();

        public PBADiffFragment(Pritatro.Common.Communication.CommonUtil.IshHeader ishHeaderSource ,byte[] source, Pritatro.Common.Communication.CommonUtil.IshHeader ishHeaderTarget, byte[] target)
        {
            BlockSource = ishHeaderSource;
            Source = source;
            BlockTarget = ishHeaderTarget;
            Target = target;
        }

        public PBADiffFragment(Pritatro.Common.Communication.CommonUtil.IshHeader ishHeaderSource, byte[] source, Pritatro.Common.Communication.CommonUtil.IshHeader ishHeaderTarget, byte[] target, List<KeyValuePair<int, int>> fragments)
            : this(ishHeaderSource, source, ishHeaderTarget, target)
        {
            this.fragments = fragments;
        }

        public Pritatro.Common.Communication.CommonUtil.IshHeader BlockSource { get; private set; }

        public Pritatro.Common.Communication.CommonUtil.IshHeader BlockTarget { get; private set; }

        public byte[] Source { get; set; }

        public byte[] Target { get; set; }

        public List<KeyValuePair<int, int>> Fragments
        {
            get { return fragments; }
            private set { fragments = value; }
        }

        /// <summary>
        /// True for entries that Compare creates when a source block has no mapped target block:
        /// the source data is present and the target data is null.
        /// </summary>
        public bool IsSourceBlockMiss
        {
            get
            {
                return Fragments.Count == 0 && Source != null && Target == null;
            }
        }

        /// <summary>
        /// True for length mismatches and for blocks missing on either side, because only
        /// byte-level comparison supplies ranges.
        /// </summary>
        public bool IsBlockLevelDiff
        {
            get
            {
                return Fragments.Count == 0;
            }
        }

        /// <summary>
        /// If Offset was added behind binary, the result of the parameter headerSource or headerTarget will not be null.
        /// </summary>
        /// <param name="offSet"></param>
        /// <param name="headerSource"></param>
        /// <param name="headerTarget"></param>
        /// <returns>True: It means that Offset was added behind binary.</returns>
        public bool AdjustOffset(int offSet, out byte[] headerSource, out byte[] headerTarget)
        {
            headerSource = null;
            headerTarget = null;

            var fragmentsAdj = new List<KeyValuePair<int, int>>();
            var changed = false;

            foreach (var fragment in Fragments)
            {
                // Shifts each range left by offSet. A range starting before offSet is dropped as a
                // whole, even if it crosses the offset, and the first offSet bytes of both arrays
                // are returned instead. For example, with offset 4, (2,6) is dropped and (10,12)
                // becomes (6,8).
                if (fragment.Key - offSet >= 0)
                {
                    fragmentsAdj.Add(new KeyValuePair<int, int>(fragment.Key - offSet, fragment.Value - offSet));
                }
                else
                {
                    changed = true;
                    headerSource = Source.Take(offSet).ToArray();
                    headerTarget = Target.Take(offSet).ToArray();
                }
            }

            // Source and Target are trimmed in place, so a second call cuts another offSet bytes.
            // Callers should adjust each fragment only once.
            if (Source != null)
            {
                Source = Source.Skip(offSet).ToArray();
            }

            if(Target != null)
            {
                Target = Target.Skip(offSet).ToArray();
            }

            Fragments = fragmentsAdj;
            return changed;
        }
    }

    // for performance test only
    public class PerformanceTracer
    {
        string _target = string.Empty;

        /// <summary>
        /// Start resumes without resetting, so repeated Start/Stop pairs report the running total
        /// of all timed spans.
        /// </summary>
        Stopwatch sw = new Stopwatch();

        public PerformanceTracer(string target)
        {
            _target = target;
        }

        public void StartWatch()
        {
            // Debug.WriteLine is conditional on the DEBUG symbol, so release builds print nothing.
            Debug.WriteLine("[" + _target + "] Begin: " + DateTime.Now.ToString() + ":" + DateTime.Now.Millisecond);
            sw.Start();

        }

        public void StopWatch()
        {
            sw.Stop();
            Debug.WriteLine(string.Format(CultureInfo.InvariantCulture, "[{0}] takes [{1}] Seconds.", _target, sw.Elapsed.TotalSeconds));
        }
    }

    public static class PhoenixTempRemove
    {
        /// <summary>
        /// Throws on a null or empty array. Returns true only when every attribute's Product equals
        /// Phoenix exactly; a combined flag that merely includes Phoenix does not count.
        /// </summary>
        public static bool IsConsForPhoenixOnly(ProductCPVersionAttribute[] productCPVersionAttributes)
        {
            if (productCPVersionAttributes == null ||
                productCPVersionAttributes.Length == 0)
            {
                throw new InvalidOperationException("Calling Sequence Error ");
            }

            var Phoenix = productCPVersionAttributes.Where(T => T.Product == ProductFamily.Phoenix).ToArray();

            if (Phoenix.Length == productCPVersionAttributes.Length)
            {
                return true;
            }

            return false;
        }

        public static bool IsElementUsedforPhoenixOnlyUponSetMode(ProductFamily docProductFamily, ProductFamily resideProductFamily)
        {
            // The document family is ignored here. Only a residence of exactly Phoenix counts.
            if (resideProductFamily == ProductFamily.Phoenix)
            {
                return true;
            }

            return false;
        }

        public static bool IsElementUsedPhoenixOnlyUponConfigurationMode(ProductFamily docProductFamily, ProductFamily resideProductFamily)
        {
            // When Phoenix is combined with other flags, the result is true only if none of those
            // other families are in the document family. For example, reside Phoenix|A with a
            // document of B gives Phoenix and returns true, while a document of A returns false.
            if (resideProductFamily == ProductFamily.Phoenix)
            {
                return true;
            }
            else if ((resideProductFamily & ProductFamily.Phoenix) == 0)
            {
                return false;
            }
            else
            {
                if ((resideProductFamily & (docProductFamily | ProductFamily.Phoenix)) == ProductFamily.Phoenix)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsTopSetUIVisbile(PACType pacType, DBNode temp)
        {
            if (pacType != PACType.Phoenix)
                return true;

            // Only Phoenix documents can hide the top set. Phoenix is masked out of the document's
            // families so that a shared Phoenix bit alone cannot make the zone visible.
            var zoneFamily = (ProductFamily)temp.ProductFamily;
            var docFamily = Extension.GetProductFamiliesEnum(pacType) & ~(ProductFamily.Phoenix);

            if ((zoneFamily & docFamily) == 0) // zone 5.0 for instance
            {
                return false;
            }

            return true;
        }

        public static void RemovePhonix(ProductCPVersionAttribute[] productCPVersionAttributes)
        {
            if (productCPVersionAttributes == null ||
                productCPVersionAttributes.Length == 0)
            {
                throw new InvalidOperationException("Calling Sequence Error ");
            }

            foreach (var productCPVersionAttribute in productCPVersionAttributes)
            {
                // Entries marked All keep their Phoenix flag.
                if (productCPVersionAttribute.Product == ProductFamily.All)
                {
                    continue;
                }

                // An attribute with no family other than Phoenix, including zero, would be left
                // empty, so it throws. Attributes earlier in the array have already been changed
                // at that point.
                if ((productCPVersionAttribute.Product & ~ProductFamily.Phoenix) == 0)
                {
                    throw new InvalidOperationException("Unknown scenario");
                }

                // Clears only the Phoenix bit on the attribute object itself, so the caller's
                // array reflects the change.
                productCPVersionAttribute.Product &= ~(ProductFamily.Phoenix);
            }
        }
    }
}
