namespace CommonResources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class AcgResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        public static string ID_PHASE2SCRAMBLINGDISABLE {
            // The returned text is only the single word quoted in the summary, without the Phase 2
            // or scrambling context the key name carries. Any context the user needs has to come
            // from the surrounding layout.
            get {
                // Every property repeats this pattern. The key literal must match the resource
                // entry name exactly, and GetString compares names case-sensitively by default.
                // Renaming the property leaves this literal untouched, so the lookup keeps working
                // only while the literal and the entry name stay in step.
                return ResourceManager.GetString("ID_PHASE2SCRAMBLINGDISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Compatibility.
        /// </summary>
        public static string ID_PHASE2SYSTEMCOMPATIBILITY {
            get {
                // When resourceCulture is null, GetString uses the current thread's UI culture. A
                // culture with no entry for this key falls back through its parent cultures to the
                // neutral resources before giving up.
                return ResourceManager.GetString("ID_PHASE2SYSTEMCOMPATIBILITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice Capable.
        /// </summary>
        public static string ID_PHASE2VOICECAPABLE {
            get {
                // Nothing is cached in this getter. Each read runs a fresh lookup against
                // resourceCulture, so a change of culture shows up on the next read. Texts already
                // copied into a control or variable keep the old language.
                return ResourceManager.GetString("ID_PHASE2VOICECAPABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase 1 FDMA.
        /// </summary>
        public static string ID_PHASEONEFDMA {
            get {
                // If no resources can be found even for the neutral culture, GetString throws
                // MissingManifestResourceException instead of returning null. That failure hits
                // whichever property is read first, not only this one.
                return ResourceManager.GetString("ID_PHASEONEFDMA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase 2 TDMA Compatible.
        /// </summary>
        public static string ID_PHASETWOTDMACOMPATIBLE {
            get {
                // The summaries quote the neutral-culture text. Under another resourceCulture the
                // returned string is the translation, so callers must not compare the result
                // against the English wording to decide anything.
                return ResourceManager.GetString("ID_PHASETWOTDMACOMPATIBLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PHON.
        /// </summary>
        public static string ID_PHON {
            get {
                // ID_PHON and ID_PHONE below are separate keys with different texts. A one-letter
                // slip in either literal silently reaches the other entry instead of failing, so a
                // typo here shows the wrong text rather than none.
                return ResourceManager.GetString("ID_PHON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        public static string ID_PHONE {
            get {
                return ResourceManager.GetString("ID_PHONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone Auto Dial Holdoff (ms).
        /// </summary>
        public static string ID_PHONEAUTODIALHOLDOFFMS {
            get {
                // The unit in the text, here ms and elsewhere sec or hrs, is part of the localized
                // string only. The getter converts nothing, so the unit shown must stay in step
                // with the value the label stands beside.
                return ResourceManager.GetString("ID_PHONEAUTODIALHOLDOFFMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone Dialing.
        /// </summary>
        public static string ID_PHONEDIALING {
            get {
                return ResourceManager.GetString("ID_PHONEDIALING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone Hotlist.
        /// </summary>
        public static string ID_PHONEHOTLIST {
            get {
                return ResourceManager.GetString("ID_PHONEHOTLIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone Operation.
        /// </summary>
        public static string ID_PHONEOPERATION {
            get {
                return ResourceManager.GetString("ID_PHONEOPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone Wide.
        /// </summary>
        public static string ID_PHONEWIDE {
            get {
                return ResourceManager.GetString("ID_PHONEWIDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PID Index Mapping.
        /// </summary>
        public static string ID_PIDINDEXMAPPING {
            get {
                return ResourceManager.GetString("ID_PIDINDEXMAPPING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PID Key Management for ASN Mode.
        /// </summary>
        public static string ID_PIDKEYMANAGEMENTFORASNMODE {
            get {
                return ResourceManager.GetString("ID_PIDKEYMANAGEMENTFORASNMODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PID String (hex).
        /// </summary>
        public static string ID_PIDSTRING {
            get {
                // A null result reaches the caller unchanged. Calling a method such as Length or
                // Trim on it throws NullReferenceException, while + concatenation treats it as
                // empty. A missing entry can therefore show up far from this getter.
                return ResourceManager.GetString("ID_PIDSTRING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PIN.
        /// </summary>
        public static string ID_PIN {
            get {
                return ResourceManager.GetString("ID_PIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PIN/Password.
        /// </summary>
        public static string ID_PINPASSWORD {
            get {
                return ResourceManager.GetString("ID_PINPASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PIN/Password (Part 2).
        /// </summary>
        public static string ID_PINPASSWORDPART2 {
            get {
                return ResourceManager.GetString("ID_PINPASSWORDPART2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PL.
        /// </summary>
        public static string ID_PL {
            get {
                return ResourceManager.GetString("ID_PL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PL Deviation.
        /// </summary>
        public static string ID_PLDEVIATION {
            get {
                return ResourceManager.GetString("ID_PLDEVIATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PL Disable.
        /// </summary>
        public static string ID_PLDISABLE {
            get {
                return ResourceManager.GetString("ID_PLDISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polite DVRS Inbound PTT Request.
        /// </summary>
        public static string ID_POLITE_DVRS_INBOUND_PTT_REQUEST {
            get {
                return ResourceManager.GetString("ID_POLITE_DVRS_INBOUND_PTT_REQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polite Retries.
        /// </summary>
        public static string ID_POLITERETRIES {
            get {
                return ResourceManager.GetString("ID_POLITERETRIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to P25 Enable.
        /// </summary>
        public static string ID_POP25ENABLE {
            get {
                return ResourceManager.GetString("ID_POP25ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to P25 Retransmission Timer (sec).
        /// </summary>
        public static string ID_POP25RETRANSMISSIONTIMERSEC {
            get {
                return ResourceManager.GetString("ID_POP25RETRANSMISSIONTIMERSEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to P25 Wireless Programming.
        /// </summary>
        public static string ID_POP25WIRELESSPROGRAMMING {
            get {
                return ResourceManager.GetString("ID_POP25WIRELESSPROGRAMMING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PORT SIDE BUTTON.
        /// </summary>
        public static string ID_PORSIDEBUT {
            // The key literal is used exactly as it stands. GetString needs the literal to equal
            // the entry name, so changing it requires the matching change in the resource entry.
            get {
                return ResourceManager.GetString("ID_PORSIDEBUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        public static string ID_PORT {
            get {
                return ResourceManager.GetString("ID_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Portable Button.
        /// </summary>
        public static string ID_PORTABLEBUTTON {
            get {
                return ResourceManager.GetString("ID_PORTABLEBUTTON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Portable Side &amp; Down Arrow Buttons.
        /// </summary>
        public static string ID_PORTABLESIDEDOWNARROWBUTTON {
            get {
                // The summary escapes the ampersand as &amp; only because it is XML. The returned
                // string holds a plain ampersand, as do the two Portable Side keys that follow.
                return ResourceManager.GetString("ID_PORTABLESIDEDOWNARROWBUTTON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Portable Side &amp; Up Arrow Buttons.
        /// </summary>
        public static string ID_PORTABLESIDEUPARROWBUTTON {
            get {
                return ResourceManager.GetString("ID_PORTABLESIDEUPARROWBUTTON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Portable Side &amp; Up/Down Arrow Buttons.
        /// </summary>
        public static string ID_PORTABLESIDEUPDOWNARROWBUTTON {
            get {
                return ResourceManager.GetString("ID_PORTABLESIDEUPDOWNARROWBUTTON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port Button.
        /// </summary>
        public static string ID_PORTBUTTON {
            get {
                return ResourceManager.GetString("ID_PORTBUTTON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port Configuration.
        /// </summary>
        public static string ID_PORTCONFIGURATION {
            get {
                return ResourceManager.GetString("ID_PORTCONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port List.
        /// </summary>
        public static string ID_PORTLIST {
            get {
                return ResourceManager.GetString("ID_PORTLIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port List Alias.
        /// </summary>
        public static string ID_PORTLISTALIAS {
            get {
                return ResourceManager.GetString("ID_PORTLISTALIAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port List Selection.
        /// </summary>
        public static string ID_PORTLISTSELECTION {
            get {
                return ResourceManager.GetString("ID_PORTLISTSELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port Number.
        /// </summary>
        public static string ID_PORTNUMBER {
            get {
                return ResourceManager.GetString("ID_PORTNUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Portuguese.
        /// </summary>
        public static string ID_PORTUGUESE {
            get {
                // ID_PORTUGUESE is looked up under resourceCulture like every other entry. The
                // language name therefore comes back in whatever form the entry for the current
                // display culture holds, not necessarily in Portuguese itself.
                return ResourceManager.GetString("ID_PORTUGUESE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Position.
        /// </summary>
        public static string ID_POSITION {
            get {
                return ResourceManager.GetString("ID_POSITION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Position A.
        /// </summary>
        public static string ID_POSITIONA {
            get {
                // Positions A to E are five separate keys, and no key is built from an index. A
                // sixth position needs its own entry and its own property, or its lookup has
                // nothing to read.
                return ResourceManager.GetString("ID_POSITIONA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Position B.
        /// </summary>
        public static string ID_POSITIONB {
            get {
                return ResourceManager.GetString("ID_POSITIONB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Position C.
        /// </summary>
        public static string ID_POSITIONC {
            get {
                return ResourceManager.GetString("ID_POSITIONC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Position D.
        /// </summary>
        public static string ID_POSITIOND {
            get {
                return ResourceManager.GetString("ID_POSITIOND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Position E.
        /// </summary>
        public static string ID_POSITIONE {
            get {
                return ResourceManager.GetString("ID_POSITIONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Positions Quantity.
        /// </summary>
        public static string ID_POSITIONSQUANTITY {
            get {
                return ResourceManager.GetString("ID_POSITIONSQUANTITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post Alert Timer (sec).
        /// </summary>
        public static string ID_POSTALERTTIMERSEC {
            get {
                return ResourceManager.GetString("ID_POSTALERTTIMERSEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Down Standby Mode (hrs).
        /// </summary>
        public static string ID_POWERDOWNSTANDBYMODEHRS {
            get {
                return ResourceManager.GetString("ID_POWERDOWNSTANDBYMODEHRS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Off Key Press Duration (ms).
        /// </summary>
        public static string ID_POWEROFFKEYPRESSDURATIONMS {
            get {
                return ResourceManager.GetString("ID_POWEROFFKEYPRESSDURATIONMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Save.
        /// </summary>
        public static string ID_POWERSAVE {
            get {
                return ResourceManager.GetString("ID_POWERSAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Up.
        /// </summary>
        public static string ID_POWERUP {
            get {
                return ResourceManager.GetString("ID_POWERUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Up in Hazard Zone Mode.
        /// </summary>
        public static string ID_POWERUPINHAZARDZONEMODE {
            get {
                return ResourceManager.GetString("ID_POWERUPINHAZARDZONEMODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Up on Last Selected Zone and Channel.
        /// </summary>
        public static string ID_POWERUPONLASTSELECTEDZONEANDCHANNEL {
            get {
                return ResourceManager.GetString("ID_POWERUPONLASTSELECTEDZONEANDCHANNEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Up Self-Test Alert Tone.
        /// </summary>
        public static string ID_POWERUPSELFTESTALERTTONE {
            get {
                return ResourceManager.GetString("ID_POWERUPSELFTESTALERTTONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre Alert Timer (sec).
        /// </summary>
        public static string ID_PREALERTTIMERSEC {
            get {
                return ResourceManager.GetString("ID_PREALERTTIMERSEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre Alert Tone.
        /// </summary>
        public static string ID_PREALERTTONE {
            get {
                return ResourceManager.GetString("ID_PREALERTTONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preamble Enable.
        /// </summary>
        public static string ID_PREAMBLEENABLE {
            get {
                return ResourceManager.GetString("ID_PREAMBLEENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preamble Length.
        /// </summary>
        public static string ID_PREAMBLELENGTH {
            get {
                return ResourceManager.GetString("ID_PREAMBLELENGTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preambles.
        /// </summary>
        public static string ID_PREAMBLES {
            get {
                return ResourceManager.GetString("ID_PREAMBLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preamp.
        /// </summary>
        public static string ID_PREAMP {
            get {
                return ResourceManager.GetString("ID_PREAMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preamp UHF.
        /// </summary>
        public static string ID_PREAMPUHF {
            get {
                return ResourceManager.GetString("ID_PREAMPUHF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preamp VHF.
        /// </summary>
        public static string ID_PREAMPVHF {
            get {
                return ResourceManager.GetString("ID_PREAMPVHF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preferred.
        /// </summary>
        public static string ID_PREFERRED {
            get {
                return ResourceManager.GetString("ID_PREFERRED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preferred Sites.
        /// </summary>
        public static string ID_PREFERREDSITES {
            get {
                return ResourceManager.GetString("ID_PREFERREDSITES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preferred Status.
        /// </summary>
        public static string ID_PREFERREDSTATUS {
            get {
                return ResourceManager.GetString("ID_PREFERREDSTATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prefer Talkaround In No Comms.
        /// </summary>
        public static string ID_PREFERTALKAROUNDINNOCOMMS {
            get {
                return ResourceManager.GetString("ID_PREFERTALKAROUNDINNOCOMMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prefix + ID Text Size (8 ASCII).
        /// </summary>
        public static string ID_PREFIXIDTEXTSIZE {
            get {
                // The "(8 ASCII)" in the text states a size only as display wording. Nothing in
                // this getter checks or limits any value, so the stated size and whatever limit
                // applies elsewhere can drift apart without an error.
                return ResourceManager.GetString("ID_PREFIXIDTEXTSIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset.
        /// </summary>
        public static string ID_PRESET {
            get {
                return ResourceManager.GetString("ID_PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset Mode Select.
        /// </summary>
        public static string ID_PRESET_MODE_SELECT {
            get {
                return ResourceManager.GetString("ID_PRESET_MODE_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRESET CHANNEL.
        /// </summary>
        public static string ID_PRESETCHANNEL {
            get {
                return ResourceManager.GetString("ID_PRESETCHANNEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset MLP&apos;s Entry.
        /// </summary>
        public static string ID_PRESETMPLENTRY {
            get {
                // The summary writes the apostrophe as &apos; only because the summary is XML. The
                // string GetString returns holds a plain apostrophe. Only the key literal has to
                // match the entry name; the wording shown comes from the entry.
                return ResourceManager.GetString("ID_PRESETMPLENTRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset Zone.
        /// </summary>
        public static string ID_PRESETZONE {
            get {
                return ResourceManager.GetString("ID_PRESETZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset Zone and Channel.
        /// </summary>
        public static string ID_PRESETZONEANDCHANNEL {
            get {
                return ResourceManager.GetString("ID_PRESETZONEANDCHANNEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset Zone and Channel Table.
        /// </summary>
        public static string ID_PRESETZONEANDCHANNELTABLE {
            get {
                return ResourceManager.GetString("ID_PRESETZONEANDCHANNELTABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRFL.
        /// </summary>
        public static string ID_PRFL {
            get {
                return ResourceManager.GetString("ID_PRFL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary Bands.
        /// </summary>
        public static string ID_PRIMARYBANDS {
            get {
                return ResourceManager.GetString("ID_PRIMARYBANDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary Frequency Band.
        /// </summary>
        public static string ID_PRIMARYFREQUENCYBAND {
            get {
                return ResourceManager.GetString("ID_PRIMARYFREQUENCYBAND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary Function.
        /// </summary>
        public static string ID_PRIMARYFUNCTION {
            get {
                return ResourceManager.GetString("ID_PRIMARYFUNCTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary Radio.
        /// </summary>
        public static string ID_PRIMARYRADIO {
            get {
                return ResourceManager.GetString("ID_PRIMARYRADIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority.
        /// </summary>
        public static string ID_PRIORITY {
            get {
                return ResourceManager.GetString("ID_PRIORITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority 1 Type.
        /// </summary>
        public static string ID_PRIORITY1TYPE {
            get {
                // ID_PRIORITY1TYPE and ID_PRIORITYASSIGNMENTPRIORITY1TYPE further down are
                // separate entries. Rewording one leaves the other as it was; the same holds for
                // the Priority 2 Type and Priority Member 1 and 2 pairs.
                return ResourceManager.GetString("ID_PRIORITY1TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority 2 Type.
        /// </summary>
        public static string ID_PRIORITY2TYPE {
            get {
                return ResourceManager.GetString("ID_PRIORITY2TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Assignment.
        /// </summary>
        public static string ID_PRIORITYASSIGNMENT {
            get {
                return ResourceManager.GetString("ID_PRIORITYASSIGNMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Assignment Dynamic Priority.
        /// </summary>
        public static string ID_PRIORITYASSIGNMENTDYNAMICPRIORITY {
            get {
                return ResourceManager.GetString("ID_PRIORITYASSIGNMENTDYNAMICPRIORITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Assignment Priority 1 Type.
        /// </summary>
        public static string ID_PRIORITYASSIGNMENTPRIORITY1TYPE {
            get {
                return ResourceManager.GetString("ID_PRIORITYASSIGNMENTPRIORITY1TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Assignment Priority 2 Type.
        /// </summary>
        public static string ID_PRIORITYASSIGNMENTPRIORITY2TYPE {
            get {
                return ResourceManager.GetString("ID_PRIORITYASSIGNMENTPRIORITY2TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Assignment Priority Member 1.
        /// </summary>
        public static string ID_PRIORITYASSIGNMENTPRIORITYMEMBER1 {
            get {
                return ResourceManager.GetString("ID_PRIORITYASSIGNMENTPRIORITYMEMBER1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Assignment Priority Member 2.
        /// </summary>
        public static string ID_PRIORITYASSIGNMENTPRIORITYMEMBER2 {
            get {
                return ResourceManager.GetString("ID_PRIORITYASSIGNMENTPRIORITYMEMBER2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Channel Marking.
        /// </summary>
        public static string ID_PRIORITYCHANNELMARKING {
            get {
                return ResourceManager.GetString("ID_PRIORITYCHANNELMARKING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Channel PTT.
        /// </summary>
        public static string ID_PRIORITYCHANNELPTT {
            get {
                return ResourceManager.GetString("ID_PRIORITYCHANNELPTT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Dispatch.
        /// </summary>
        public static string ID_PRIORITYDISPATCH {
            get {
                return ResourceManager.GetString("ID_PRIORITYDISPATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Dispatch Timeout Timer.
        /// </summary>
        public static string ID_PRIORITYDISPATCHTIMEOUTTIMER {
            get {
                return ResourceManager.GetString("ID_PRIORITYDISPATCHTIMEOUTTIMER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Member 1.
        /// </summary>
        public static string ID_PRIORITYMEMBER1 {
            // ID_PRIORITYMEMBER1 and ID_PRIORITYASSIGNMENTPRIORITYMEMBER1 resolve to different
            // entries, so a change meant for both texts must be made in both.
            get {
                return ResourceManager.GetString("ID_PRIORITYMEMBER1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Member 2.
        /// </summary>
        public static string ID_PRIORITYMEMBER2 {
            get {
                return ResourceManager.GetString("ID_PRIORITYMEMBER2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRIORITY_MON.
        /// </summary>
        public static string ID_PRIORITYMON {
            // The key has no underscore while the quoted text has one. Only the key literal has to
            // agree with the entry name; the displayed text comes from the entry and may differ
            // per culture without touching this line.
            get {
                return ResourceManager.GetString("ID_PRIORITYMON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Scan Alert.
        /// </summary>
        public static string ID_PRIORITYSCANALERT {
            get {
                return ResourceManager.GetString("ID_PRIORITYSCANALERT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Scan Rx Voice Interrupts Data.
        /// </summary>
        public static string ID_PRIORITYSCANRXVOICEINTERRUPTSDATA {
            get {
                return ResourceManager.GetString("ID_PRIORITYSCANRXVOICEINTERRUPTSDATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority Talk Group.
        /// </summary>
        public static string ID_PRIORITYTALKGROUP {
            get {
                return ResourceManager.GetString("ID_PRIORITYTALKGROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRIVATE CALL.
        /// </summary>
        public static string ID_PRIVATECALL {
            get {
                return ResourceManager.GetString("ID_PRIVATECALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private Call Key Select.
        /// </summary>
        public static string ID_PRIVATECALLKEYSELECT {
            get {
                // This lookup and the one in ID_PRIVATECALLKEYSELECT_1 below run independently. A
                // missing entry for one returns null there while the other still resolves.
                return ResourceManager.GetString("ID_PRIVATECALLKEYSELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRIVATECALLKEYSELECT.
        /// </summary>
        public static string ID_PRIVATECALLKEYSELECT_1 {
            // ID_PRIVATECALLKEYSELECT_1 is its own entry, separate from ID_PRIVATECALLKEYSELECT
            // above, and the two carry different texts. Swapping one property for the other
            // changes what the user sees, and the suffix is part of the key GetString matches.
            get {
                return ResourceManager.GetString("ID_PRIVATECALLKEYSELECT_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private Call Max Initial Ring Time (sec).
        /// </summary>
        public static string ID_PRIVATECALLMAXINITIALRINGSEC {
            get {
                return ResourceManager.GetString("ID_PRIVATECALLMAXINITIALRINGSEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private Call Operation.
        /// </summary>
        public static string ID_PRIVATECALLOPERATION {
            get {
                return ResourceManager.GetString("ID_PRIVATECALLOPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private Call Secure Clear Strapping.
        /// </summary>
        public static string ID_PRIVATECALLSECURECLEARSTRAPPING {
            get {
                return ResourceManager.GetString("ID_PRIVATECALLSECURECLEARSTRAPPING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private Call Type.
        /// </summary>
        public static string ID_PRIVATECALLTYPE {
            get {
                return ResourceManager.GetString("ID_PRIVATECALLTYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private Call W Call Alert.
        /// </summary>
        public static string ID_PRIVATECALLWCALLALERT {
            get {
                return ResourceManager.GetString("ID_PRIVATECALLWCALLALERT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORS {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Active Microphone For Bluetooth PTT Capable.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSACTIVEMICFORBLUETOOTHPTTCAPABLE {
            get {
                // The key literal is long but must still match the entry name in full. GetString
                // does no prefix or partial matching, so shortening either the literal or the
                // entry name breaks the lookup.
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSACTIVEMICFORBLUETOOTHPTTCAPABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators APX 2-Knob Control.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSAPX2KNOBCONTROL {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSAPX2KNOBCONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators APX 6000 P25 Radio.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSAPX6000P25RADIO {
            get {
                // Model names and numbers inside the text belong to the entry like any other
                // wording. The getter returns them exactly as the entry for the selected culture
                // holds them.
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSAPX6000P25RADIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators APX Singletone Capable.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSAPXSINGLETONECAPABLE {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSAPXSINGLETONECAPABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Audible Emergency Beacon Capable For Mobile.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSAUDIBLEEMERGENCYBEACONCAPABLEFORMOBILE {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSAUDIBLEEMERGENCYBEACONCAPABLEFORMOBILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Audible Emergency Beacon Routing Capable.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSAUDIBLEEMERGENCYBEACONROUTINGCAPABLE {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSAUDIBLEEMERGENCYBEACONROUTINGCAPABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Audio Enhancement.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSAUDIOENHANCEMENT {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSAUDIOENHANCEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Consolidated Actions Enhancement.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSCONSOLIDATEDACTIONSENHANCEMENT {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSCONSOLIDATEDACTIONSENHANCEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators DInDirect PTT Audio Routing PCI.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSDINDIRECTPTTAUDIOROUTINGPCI {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSDINDIRECTPTTAUDIOROUTINGPCI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Disable Emergency Call Indications Capable.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSDISABLEEMERGENCYCALLINDICATIONSCAPABLE {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSDISABLEEMERGENCYCALLINDICATIONSCAPABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Disable Encryption.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSDISABLEENCRYPTION {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSDISABLEENCRYPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Disable Wind Noise Reduction Level for Accessories.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSDISABLEWINDNOISEREDUCTIONLEVELFORACCESSORIES {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSDISABLEWINDNOISEREDUCTIONLEVELFORACCESSORIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators DVRS Range Extension.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSDVRSRANGEEXT {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSDVRSRANGEEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators DVRS Trunking Status Capability.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSDVRSTRUNKINGSTATUSCAPABILITY {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSDVRSTRUNKINGSTATUSCAPABILITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Dynamic Zone Scan Capability.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSDYNAMICZONESCANCAPABILITY {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSDYNAMICZONESCANCAPABILITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Emergency Call Only With Hot Mic Capable.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSEMERGENCYCALLONLYWITHHOTMICCAPABLE {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSEMERGENCYCALLONLYWITHHOTMICCAPABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Emergency Call Termination.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSEMERGENCYCALLTERMINATION {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSEMERGENCYCALLTERMINATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Emergency Hot Aux Mic Configurability.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSEMERGENCYHOTAUXMICCONFIGURABILITY {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSEMERGENCYHOTAUXMICCONFIGURABILITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Emergency Tone Configurability.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSEMERGENCYTONECONFIGURABILITY {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSEMERGENCYTONECONFIGURABILITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Enhanced ARS.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSENHANCEDARS {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSENHANCEDARS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Extended PL Tone Set.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSEXTENDEDPLTONESET {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSEXTENDEDPLTONESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Intelligent Priority Scan Capable.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSINTELLIGENTPRIORITYSCANCAPABLE {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSINTELLIGENTPRIORITYSCANCAPABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Limited ISSI DVRS Operation Capable.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSLIMITEDISSIDVRSOPERATIONCAPABLE {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSLIMITEDISSIDVRSOPERATIONCAPABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Man Down Emergency Profile Configurability.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSMANDOWNEMERGENCYPROFILECONFIGURABILITY {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSMANDOWNEMERGENCYPROFILECONFIGURABILITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Maritime Radio Software.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSMARITIMERADIOSOFTWARE {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSMARITIMERADIOSOFTWARE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators MFK Emergency Access.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSMFKEMERGENCYACCESS {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSMFKEMERGENCYACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators MOSCAD ACE3600 Capable.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSMOSCADACE3600CAPABLE {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSMOSCADACE3600CAPABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Multiple Emergency Revert Capable.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSMULTIPLEEMERGENCYREVERTCAPABLE {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSMULTIPLEEMERGENCYREVERTCAPABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Pass Alarm Filter Capable.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSPASSALARMFILTERCAPABLE {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSPASSALARMFILTERCAPABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Personnel Accountability Alert Enhanced Emergency Capable.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSPERSONNELACCOUNTABILITYALERTCAPABLE {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSPERSONNELACCOUNTABILITYALERTCAPABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Radio Lock Password Extension Capable.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSRADIOLOCKPASSWORDEXTENSIONCAPABLE {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSRADIOLOCKPASSWORDEXTENSIONCAPABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators UCL Contacts Limitation Enhancement.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSUCLCONTACTSLIMITATIONENHANCEMENT {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSUCLCONTACTSLIMITATIONENHANCEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Ultra Low Power.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSULTRALOWPOWER {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSULTRALOWPOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators User Selectable PL Enhancement.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSUSERSELECTABLEPLENHANCEMENT {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSUSERSELECTABLEPLENHANCEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators WIFI Not Supported by Hardware.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSWIFINOTSUPPORTEDBYHARDWARE {
            get {
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSWIFINOTSUPPORTEDBYHARDWARE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Capability Indicators Zone Clone Capable.
        /// </summary>
        public static string ID_PRODUCTCAPABILITYINDICATORSZONECLONECAPABLE {
            get {
                // The Product Capability Indicators keys each return the full text including the
                // common prefix. The prefix is not stored once and joined, so rewording it means
                // changing every entry that carries it.
                return ResourceManager.GetString("ID_PRODUCTCAPABILITYINDICATORSZONECLONECAPABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Model Identifier.
        /// </summary>
        public static string ID_PRODUCTMODELIDENTIFIER {
            get {
                return ResourceManager.GetString("ID_PRODUCTMODELIDENTIFIER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile.
        /// </summary>
        public static string ID_PROFILE {
            get {
                return ResourceManager.GetString("ID_PROFILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Programming History.
        /// </summary>
        public static string ID_PROGRAMMINGHISTORY {
            get {
                return ResourceManager.GetString("ID_PROGRAMMINGHISTORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Both.
        /// </summary>
        public static string ID_PROGRAMMINGPATH_BOTH {
            get {
                // The four ID_PROGRAMMINGPATH_ keys keep the underscore inside the key. GetString
                // matches the whole literal, so a literal written without that underscore would
                // not find this entry.
                return ResourceManager.GetString("ID_PROGRAMMINGPATH_BOTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud.
        /// </summary>
        public static string ID_PROGRAMMINGPATH_CLOUD {
            get {
                // Cloud, On-Prem, Both and Invalid are four independent entries. Nothing here ties
                // them together, so adding a fifth programming path value needs a new entry and a
                // new property.
                return ResourceManager.GetString("ID_PROGRAMMINGPATH_CLOUD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid.
        /// </summary>
        public static string ID_PROGRAMMINGPATH_INVALID {
            get {
                // Invalid is an ordinary resource text like the others. A lookup miss does not
                // produce this string; a key with no entry in any culture makes GetString return
                // null.
                return ResourceManager.GetString("ID_PROGRAMMINGPATH_INVALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On-Prem.
        /// </summary>
        public static string ID_PROGRAMMINGPATH_ON_PREM {
            get {
                // The hyphen is part of the returned text, and the key uses an underscore in its
                // place. Only the key has to match the entry name.
                return ResourceManager.GetString("ID_PROGRAMMINGPATH_ON_PREM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proper Code Detect.
        /// </summary>
        public static string ID_PROPERCODEDETECT {
            get {
                return ResourceManager.GetString("ID_PROPERCODEDETECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proper Code Enhancer.
        /// </summary>
        public static string ID_PROPERCODEENHANCER {
            get {
                return ResourceManager.GetString("ID_PROPERCODEENHANCER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protected Zone.
        /// </summary>
        public static string ID_PROTECTEDZONE {
            get {
                return ResourceManager.GetString("ID_PROTECTEDZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protected Zone Password.
        /// </summary>
        public static string ID_PROTECTEDZONEPASSWORD {
            get {
                return ResourceManager.GetString("ID_PROTECTEDZONEPASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protocol Assembler Disassembler.
        /// </summary>
        public static string ID_PROTOCOLASSEMBLERDISASSEMBLER {
            get {
                return ResourceManager.GetString("ID_PROTOCOLASSEMBLERDISASSEMBLER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protocol Assembler Disassembler Destination Address.
        /// </summary>
        public static string ID_PROTOCOLASSEMBLERDISASSEMBLERDESTINATIONADDRESS {
            get {
                // This key extends ID_PROTOCOLASSEMBLERDISASSEMBLER with a suffix but is a
                // separate entry. GetString does not combine or inherit texts between keys that
                // share a prefix.
                return ResourceManager.GetString("ID_PROTOCOLASSEMBLERDISASSEMBLERDESTINATIONADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protocol Assembler Disassembler Destination Port.
        /// </summary>
        public static string ID_PROTOCOLASSEMBLERDISASSEMBLERDESTINATIONPORT {
            get {
                return ResourceManager.GetString("ID_PROTOCOLASSEMBLERDISASSEMBLERDESTINATIONPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protocol Assembler Disassembler Escape Sequence.
        /// </summary>
        public static string ID_PROTOCOLASSEMBLERDISASSEMBLERESCAPESEQUENCE {
            get {
                return ResourceManager.GetString("ID_PROTOCOLASSEMBLERDISASSEMBLERESCAPESEQUENCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protocol Assembler Disassembler Maximum Buffer Threshold.
        /// </summary>
        public static string ID_PROTOCOLASSEMBLERDISASSEMBLERMAXIMUMBUFFERTHRESHOLD {
            get {
                return ResourceManager.GetString("ID_PROTOCOLASSEMBLERDISASSEMBLERMAXIMUMBUFFERTHRESHOLD", resourceCulture);
            }
        }
    }
}
