/*
 * Scores how confusable pairs of strings are by transcribing each string through the native
 * component and asking it for a confusability value. Results are cached in a static Evaluation
 * that every instance shares. A Clarity instance owns one native component handle, created in its
 * constructor, plus its own cache of transcription handles. Both are given back to the native side
 * when the instance is disposed or finalized. Pair scores are stored under a key of both strings
 * joined by a delimiter, and lookups try both orders, so a pair is found whichever string came
 * first.
 */
using System;
using System.Collections.Concurrent;

namespace ConfusabilityBridge
{
    /// <summary>
    /// Clarity class that gives advanced detection of similar strings.
    /// </summary>
    public class Clarity : IDisposable
    {
        /// <summary>
        /// Separator for pair keys; each public lookup strips it from its inputs so a key splits
        /// back into exactly two strings.
        /// </summary>
        private static string DELIMETER_STR = ";;";
        /// <summary>
        /// Holds pair scores keyed as first + DELIMETER_STR + second; a pair is stored in one order
        /// only but read in either order.
        /// </summary>
        public class Evaluation
        {
            private ConcurrentDictionary<string, ulong> mResultMap = new ConcurrentDictionary<string, ulong>();
            internal Evaluation() { }
            /// <summary>
            /// Keeps the first score for a pair: if either order is already present, the new value
            /// is dropped.
            /// </summary>
            internal void addConfusor(string a, string b, ulong confusability)
            {
                if (!contains(a, b))
                {
                    mResultMap.TryAdd(a + DELIMETER_STR + b, confusability);
                }
            }

            public bool contains(string a, string b)
            {
                // Removing the delimiter first means inputs "a;;b" and "c" are checked as keys
                // "ab;;c" and "c;;ab".
                a = a.Replace(DELIMETER_STR, "");
                b = b.Replace(DELIMETER_STR, "");
                return (mResultMap.ContainsKey(a + DELIMETER_STR + b) || mResultMap.ContainsKey(b + DELIMETER_STR + a));
            }

            public ulong lookup(string a, string b)
            {
                a = a.Replace(DELIMETER_STR, "");
                b = b.Replace(DELIMETER_STR, "");

                if (mResultMap.ContainsKey(a + DELIMETER_STR + b))
                {
                    return mResultMap[a + DELIMETER_STR + b];
                }
                else if (mResultMap.ContainsKey(b + DELIMETER_STR + a))
                {
                    return mResultMap[b + DELIMETER_STR + a];
                }
                // An unknown pair also yields zero, so a stored zero and a missing pair look the
                // same here; contains tells them apart.
                return 0;
            }

            /// <summary>
            /// Scans every stored pair and returns the other string of each pair that includes top
            /// and scores strictly above the threshold; with a threshold of 50, a pair scored 50 is
            /// left out.
            /// </summary>
            public System.Collections.Generic.List<string> getConfusedWith(string top, ulong confusionThreshold)
            {
                top = top.Replace(DELIMETER_STR, "");
                System.Collections.Generic.List<string> closeWords = new System.Collections.Generic.List<string>();
                foreach (var item in mResultMap.Keys)
                {
                    if (mResultMap[item] > confusionThreshold)
                    {
                        string[] words = item.Split(new string[] { DELIMETER_STR }, StringSplitOptions.None);
                        if (words[0] == top)
                        {
                            closeWords.Add(words[1]);
                        }
                        else if (words[1] == top)
                        {
                            closeWords.Add(words[0]);
                        }
                    }
                }
                return closeWords;
            }
        }

        /// <summary>
        /// Shared by all Clarity instances; clearInternalCache swaps in a fresh, empty Evaluation
        /// rather than clearing this one.
        /// </summary>
        private static Evaluation mInternalCache = new Evaluation();

        public static void clearInternalCache()
        {
            mInternalCache = new Evaluation();
        }

        private IntPtr mConfPtr = IntPtr.Zero;

        private struct TRANSCRIPTION
        {
            public IntPtr transcription;
            public ulong count;
        };

        /// <summary>
        /// Transcription handles per input string, owned by this instance and handed back to the
        /// native component in Dispose.
        /// </summary>
        private ConcurrentDictionary<string, TRANSCRIPTION> mTranscriptions = new ConcurrentDictionary<string, TRANSCRIPTION>();

        public Clarity(string languageCode = "enu")
        {
            mConfPtr = ConfusabilityFunctions.setup(languageCode);
        }

        public ulong compare(string a, string b)
        {
            if (mInternalCache.contains(a, b))
            {
                return mInternalCache.lookup(a, b);
            }
            else
            {
                a = a.Replace(DELIMETER_STR, "");
                b = b.Replace(DELIMETER_STR, "");

                // Strings equal ignoring case score 100 straight away, without calling the native
                // side or adding to the cache.
                if (a.ToLower() == b.ToLower())
                {
                    return 100;
                }

                Clarity.TRANSCRIPTION trans1 = transcribeString(a);
                Clarity.TRANSCRIPTION trans2 = transcribeString(b);
                ulong x;
                // Both transcriptions came from mConfPtr, so they are scored by the same component
                // that produced them; the score is then cached under the delimiter-free strings.
                ConfusabilityFunctions.getConfusability(mConfPtr, trans1.transcription, trans1.count, trans2.transcription, trans2.count, out x);
                mInternalCache.addConfusor(a, b, x);
                return x;
            }
        }

        private TRANSCRIPTION transcribeString(string trans)
        {
            if (mTranscriptions.ContainsKey(trans))
            {
                return mTranscriptions[trans];
            }
            TRANSCRIPTION transcriptions;
            // Only a zero result code caches the handle; on any other code the output is still
            // returned but not stored, so a later call asks the native side again.
            if (ConfusabilityFunctions.getTranscription(mConfPtr, trans, out transcriptions.transcription, out transcriptions.count) == 0)
            {
                mTranscriptions.TryAdd(trans, transcriptions);
            }

            return transcriptions;
        }

        /// <summary>
        /// Scores every unordered pair once; for 3 strings these are (0,1), (0,2) and (1,2). Each
        /// score also lands in the static cache through the single-pair compare.
        /// </summary>
        public Clarity.Evaluation compare(string[] strs)
        {
            Clarity.Evaluation eval = new Evaluation();

            for (int i = 0; i < strs.Length; ++i)
            {
                for (int j = i + 1; j < strs.Length; ++j)
                {
                    eval.addConfusor(strs[i], strs[j], compare(strs[i], strs[j]));
                }
            }
            return eval;
        }


        // Public implementation of Dispose pattern callable by consumers.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private int _disposeCount = 0;

        // Protected implementation of Dispose pattern.
        protected virtual void Dispose(bool disposing)
        {
            // Interlocked.Increment lets only the first call, whether from Dispose or the
            // finalizer, release the native resources.
            if (System.Threading.Interlocked.Increment(ref _disposeCount) == 1)
            {
                if (mConfPtr != IntPtr.Zero)
                {
                    // Transcription handles are returned before cleanup because they were obtained
                    // from this component handle.
                    foreach (var item in mTranscriptions.Values)
                    {
                        IntPtr transcriptions = item.transcription;
                        ConfusabilityFunctions.returnTranscription(mConfPtr, transcriptions);
                    }
                    mTranscriptions.Clear();

                    ConfusabilityFunctions.cleanup(mConfPtr);

                    mConfPtr = IntPtr.Zero;
                }
            }
        }

        ~Clarity()
        {
            Dispose(false);
        }
    }
}
