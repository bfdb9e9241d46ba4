namespace WarfareDatasetLib {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MoutDataSet : global::System.Data.DataSet {
        public partial class EventRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EntityOrigin {
                get {
                    try {
                        return ((string)(this[this.tableEvent.EntityOriginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntityOrigin\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EntityOriginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LaseOriginator {
                get {
                    try {
                        return ((string)(this[this.tableEvent.LaseOriginatorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LaseOriginator\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.LaseOriginatorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TerrainType {
                get {
                    try {
                        return ((int)(this[this.tableEvent.TerrainTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TerrainType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TerrainTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerrainFile {
                get {
                    try {
                        return ((string)(this[this.tableEvent.TerrainFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TerrainFile\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TerrainFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Zone {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ZoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zone\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ZoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ZoneLetter {
                get {
                    try {
                        return ((string)(this[this.tableEvent.ZoneLetterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZoneLetter\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ZoneLetterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Easting {
                get {
                    try {
                        return ((int)(this[this.tableEvent.EastingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Easting\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EastingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Northing {
                get {
                    try {
                        return ((int)(this[this.tableEvent.NorthingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Northing\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.NorthingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TBDWidth {
                get {
                    try {
                        return ((int)(this[this.tableEvent.TBDWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TBDWidth\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TBDWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TBDLong {
                get {
                    try {
                        return ((int)(this[this.tableEvent.TBDLongColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TBDLong\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TBDLongColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Datum {
                get {
                    try {
                        return ((int)(this[this.tableEvent.DatumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Datum\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.DatumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DatumID {
                get {
                    try {
                        return ((string)(this[this.tableEvent.DatumIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatumID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.DatumIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DetonationRange {
                get {
                    try {
                        return ((double)(this[this.tableEvent.DetonationRangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DetonationRange\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.DetonationRangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MunitionName {
                get {
                    try {
                        return ((string)(this[this.tableEvent.MunitionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MunitionName\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.MunitionNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MunitionType {
                get {
                    try {
                        return ((string)(this[this.tableEvent.MunitionTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MunitionType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.MunitionTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Damage {
                get {
                    try {
                        return ((string)(this[this.tableEvent.DamageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Damage\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.DamageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Range {
                get {
                    try {
                        return ((double)(this[this.tableEvent.RangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Range\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.RangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BCISData {
                get {
                    try {
                        return ((string)(this[this.tableEvent.BCISDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BCISData\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.BCISDataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BurstType {
                get {
                    try {
                        return ((string)(this[this.tableEvent.BurstTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BurstType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.BurstTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Result {
                get {
                    try {
                        return ((string)(this[this.tableEvent.ResultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Result\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ResultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NumberOfParts {
                get {
                    try {
                        return ((string)(this[this.tableEvent.NumberOfPartsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfParts\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.NumberOfPartsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MunitionID {
                get {
                    try {
                        return ((string)(this[this.tableEvent.MunitionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MunitionID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.MunitionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ArticulationPartType {
                get {
                    try {
                        return ((string)(this[this.tableEvent.ArticulationPartTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArticulationPartType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ArticulationPartTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AttackerID {
                get {
                    try {
                        return ((string)(this[this.tableEvent.AttackerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttackerID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.AttackerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EventID {
                get {
                    try {
                        return ((int)(this[this.tableEvent.EventIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EventID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EventIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EntityType {
                get {
                    try {
                        return ((int)(this[this.tableEvent.EntityTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntityType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EntityTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EntityGuise {
                get {
                    try {
                        return ((int)(this[this.tableEvent.EntityGuiseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntityGuise\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EntityGuiseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EntityAppearance {
                get {
                    try {
                        return ((int)(this[this.tableEvent.EntityAppearanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntityAppearance\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EntityAppearanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EntityOrientation {
                get {
                    try {
                        return ((string)(this[this.tableEvent.EntityOrientationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntityOrientation\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EntityOrientationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EntityVelocity {
                get {
                    try {
                        return ((string)(this[this.tableEvent.EntityVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntityVelocity\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EntityVelocityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reckoning {
                get {
                    try {
                        return ((string)(this[this.tableEvent.ReckoningColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reckoning\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ReckoningColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NumberOfArticulations {
                get {
                    try {
                        return ((string)(this[this.tableEvent.NumberOfArticulationsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfArticulations\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.NumberOfArticulationsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ArticulationParameterTypes {
                get {
                    try {
                        return ((string)(this[this.tableEvent.ArticulationParameterTypesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArticulationParameterTypes\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ArticulationParameterTypesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NumberOfArticulationParameters {
                get {
                    try {
                        return ((string)(this[this.tableEvent.NumberOfArticulationParametersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfArticulationParameters\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.NumberOfArticulationParametersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ArticulationParameters {
                get {
                    try {
                        return ((string)(this[this.tableEvent.ArticulationParametersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArticulationParameters\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ArticulationParametersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EntityBumperID {
                get {
                    try {
                        return ((string)(this[this.tableEvent.EntityBumperIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntityBumperID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EntityBumperIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetonationLocation {
                get {
                    try {
                        return ((string)(this[this.tableEvent.DetonationLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DetonationLocation\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.DetonationLocationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SightID {
                get {
                    try {
                        return ((int)(this[this.tableEvent.SightIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SightID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SightIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrackingOnOff {
                get {
                    try {
                        return ((int)(this[this.tableEvent.TrackingOnOffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrackingOnOff\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TrackingOnOffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WeaponType {
                get {
                    try {
                        return ((int)(this[this.tableEvent.WeaponTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeaponType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.WeaponTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Trigger {
                get {
                    try {
                        return ((int)(this[this.tableEvent.TriggerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Trigger\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TriggerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PauseResume {
                get {
                    try {
                        return ((int)(this[this.tableEvent.PauseResumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PauseResume\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.PauseResumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FiringObjectMarking {
                get {
                    try {
                        return ((string)(this[this.tableEvent.FiringObjectMarkingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FiringObjectMarking\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.FiringObjectMarkingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FiringObjectForce {
                get {
                    try {
                        return ((string)(this[this.tableEvent.FiringObjectForceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FiringObjectForce\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.FiringObjectForceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TargetObjectType {
                get {
                    try {
                        return ((string)(this[this.tableEvent.TargetObjectTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetObjectType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TargetObjectTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TargetObjectMarking {
                get {
                    try {
                        return ((string)(this[this.tableEvent.TargetObjectMarkingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetObjectMarking\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TargetObjectMarkingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TargetObjectForce {
                get {
                    try {
                        return ((string)(this[this.tableEvent.TargetObjectForceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetObjectForce\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TargetObjectForceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TargetObjectId {
                get {
                    try {
                        return ((string)(this[this.tableEvent.TargetObjectIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetObjectId\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TargetObjectIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Enumeration {
                get {
                    try {
                        return ((string)(this[this.tableEvent.EnumerationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Enumeration\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EnumerationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SteeringPosition {
                get {
                    try {
                        return ((double)(this[this.tableEvent.SteeringPositionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SteeringPosition\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SteeringPositionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AcceleratorPosition {
                get {
                    try {
                        return ((double)(this[this.tableEvent.AcceleratorPositionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcceleratorPosition\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.AcceleratorPositionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BrakePosition {
                get {
                    try {
                        return ((double)(this[this.tableEvent.BrakePositionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrakePosition\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.BrakePositionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TransmissionGear {
                get {
                    try {
                        return ((int)(this[this.tableEvent.TransmissionGearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TransmissionGear\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TransmissionGearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstrTimelineNull() {
                return this.IsNull(this.tableEvent.strTimelineColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrTimelineNull() {
                this[this.tableEvent.strTimelineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateTimeNull() {
                return this.IsNull(this.tableEvent.DateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateTimeNull() {
                this[this.tableEvent.DateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdTimeNull() {
                return this.IsNull(this.tableEvent.dTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdTimeNull() {
                this[this.tableEvent.dTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstrNameNull() {
                return this.IsNull(this.tableEvent.strNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrNameNull() {
                this[this.tableEvent.strNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstrNoteNull() {
                return this.IsNull(this.tableEvent.strNoteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrNoteNull() {
                this[this.tableEvent.strNoteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnColorNull() {
                return this.IsNull(this.tableEvent.nColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnColorNull() {
                this[this.tableEvent.nColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnClassHandleNull() {
                return this.IsNull(this.tableEvent.nClassHandleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnClassHandleNull() {
                this[this.tableEvent.nClassHandleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstrFiringObjectIdNull() {
                return this.IsNull(this.tableEvent.strFiringObjectIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrFiringObjectIdNull() {
                this[this.tableEvent.strFiringObjectIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstrFiringObjectTypeNull() {
                return this.IsNull(this.tableEvent.strFiringObjectTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrFiringObjectTypeNull() {
                this[this.tableEvent.strFiringObjectTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnQuantityFiredNull() {
                return this.IsNull(this.tableEvent.nQuantityFiredColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnQuantityFiredNull() {
                this[this.tableEvent.nQuantityFiredColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstrMunitionTypeNull() {
                return this.IsNull(this.tableEvent.strMunitionTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrMunitionTypeNull() {
                this[this.tableEvent.strMunitionTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstrDetonationResultNull() {
                return this.IsNull(this.tableEvent.strDetonationResultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrDetonationResultNull() {
                this[this.tableEvent.strDetonationResultColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMessageTypeIDNull() {
                return this.IsNull(this.tableEvent.MessageTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMessageTypeIDNull() {
                this[this.tableEvent.MessageTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsButtonIDNull() {
                return this.IsNull(this.tableEvent.ButtonIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetButtonIDNull() {
                this[this.tableEvent.ButtonIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSourceIDNull() {
                return this.IsNull(this.tableEvent.SourceIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSourceIDNull() {
                this[this.tableEvent.SourceIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStateNull() {
                return this.IsNull(this.tableEvent.StateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStateNull() {
                this[this.tableEvent.StateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueNull() {
                return this.IsNull(this.tableEvent.ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueNull() {
                this[this.tableEvent.ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntityIDNull() {
                return this.IsNull(this.tableEvent.EntityIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntityIDNull() {
                this[this.tableEvent.EntityIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFrameDelayActiveNull() {
                return this.IsNull(this.tableEvent.FrameDelayActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFrameDelayActiveNull() {
                this[this.tableEvent.FrameDelayActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArtifactActiveNull() {
                return this.IsNull(this.tableEvent.ArtifactActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArtifactActiveNull() {
                this[this.tableEvent.ArtifactActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFrameDelayNull() {
                return this.IsNull(this.tableEvent.FrameDelayColumn);
            }
        }
    }
}

#pragma warning restore 1591
