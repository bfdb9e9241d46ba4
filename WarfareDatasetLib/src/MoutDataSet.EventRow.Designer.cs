#pragma warning disable 1591

namespace WarfareDatasetLib {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MoutDataSet : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EventRow : global::System.Data.DataRow {
            
            private EventDataTable tableEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EventRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEvent = ((EventDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nIdentifier {
                get {
                    return ((int)(this[this.tableEvent.nIdentifierColumn]));
                }
                set {
                    this[this.tableEvent.nIdentifierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string strTimeline {
                get {
                    try {
                        return ((string)(this[this.tableEvent.strTimelineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strTimeline\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.strTimelineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime DateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEvent.DateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateTime\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.DateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double dTime {
                get {
                    try {
                        return ((double)(this[this.tableEvent.dTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dTime\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.dTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string strName {
                get {
                    try {
                        return ((string)(this[this.tableEvent.strNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strName\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.strNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string strNote {
                get {
                    try {
                        return ((string)(this[this.tableEvent.strNoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strNote\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.strNoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nColor {
                get {
                    try {
                        return ((int)(this[this.tableEvent.nColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nColor\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.nColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nClassHandle {
                get {
                    try {
                        return ((int)(this[this.tableEvent.nClassHandleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nClassHandle\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.nClassHandleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string strFiringObjectId {
                get {
                    try {
                        return ((string)(this[this.tableEvent.strFiringObjectIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strFiringObjectId\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.strFiringObjectIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string strFiringObjectType {
                get {
                    try {
                        return ((string)(this[this.tableEvent.strFiringObjectTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strFiringObjectType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.strFiringObjectTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nQuantityFired {
                get {
                    try {
                        return ((int)(this[this.tableEvent.nQuantityFiredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nQuantityFired\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.nQuantityFiredColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string strMunitionType {
                get {
                    try {
                        return ((string)(this[this.tableEvent.strMunitionTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strMunitionType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.strMunitionTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string strDetonationResult {
                get {
                    try {
                        return ((string)(this[this.tableEvent.strDetonationResultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'strDetonationResult\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.strDetonationResultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MessageTypeID {
                get {
                    try {
                        return ((int)(this[this.tableEvent.MessageTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MessageTypeID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.MessageTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ButtonID {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ButtonIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ButtonID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ButtonIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SourceID {
                get {
                    try {
                        return ((int)(this[this.tableEvent.SourceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SourceID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SourceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int State {
                get {
                    try {
                        return ((int)(this[this.tableEvent.StateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'State\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.StateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Value {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EntityID {
                get {
                    try {
                        return ((string)(this[this.tableEvent.EntityIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntityID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EntityIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FrameDelayActive {
                get {
                    try {
                        return ((string)(this[this.tableEvent.FrameDelayActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FrameDelayActive\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.FrameDelayActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ArtifactActive {
                get {
                    try {
                        return ((string)(this[this.tableEvent.ArtifactActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArtifactActive\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ArtifactActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FrameDelay {
                get {
                    try {
                        return ((int)(this[this.tableEvent.FrameDelayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FrameDelay\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.FrameDelayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PercentofArtifacting {
                get {
                    try {
                        return ((int)(this[this.tableEvent.PercentofArtifactingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentofArtifacting\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.PercentofArtifactingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NetworkLatency {
                get {
                    try {
                        return ((int)(this[this.tableEvent.NetworkLatencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NetworkLatency\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.NetworkLatencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Kind {
                get {
                    try {
                        return ((int)(this[this.tableEvent.KindColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kind\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.KindColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableEvent.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AmmoType {
                get {
                    try {
                        return ((int)(this[this.tableEvent.AmmoTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmmoType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.AmmoTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoundQuantity {
                get {
                    try {
                        return ((int)(this[this.tableEvent.RoundQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoundQuantity\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.RoundQuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AcknowledgedFieldOne {
                get {
                    try {
                        return ((int)(this[this.tableEvent.AcknowledgedFieldOneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcknowledgedFieldOne\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.AcknowledgedFieldOneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AcknowledgedFieldTwo {
                get {
                    try {
                        return ((int)(this[this.tableEvent.AcknowledgedFieldTwoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcknowledgedFieldTwo\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.AcknowledgedFieldTwoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProblemCode {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ProblemCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProblemCode\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ProblemCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProblemState {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ProblemStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProblemState\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ProblemStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Distance {
                get {
                    try {
                        return ((double)(this[this.tableEvent.DistanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Distance\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.DistanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BatteryVoltage {
                get {
                    try {
                        return ((double)(this[this.tableEvent.BatteryVoltageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BatteryVoltage\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.BatteryVoltageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FuelLevel {
                get {
                    try {
                        return ((double)(this[this.tableEvent.FuelLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FuelLevel\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.FuelLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Location {
                get {
                    try {
                        return ((string)(this[this.tableEvent.LocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Location\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.LocationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Orientation {
                get {
                    try {
                        return ((string)(this[this.tableEvent.OrientationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Orientation\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.OrientationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Velocity {
                get {
                    try {
                        return ((string)(this[this.tableEvent.VelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Velocity\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.VelocityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Acceleration {
                get {
                    try {
                        return ((string)(this[this.tableEvent.AccelerationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Acceleration\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.AccelerationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AngularVelocity {
                get {
                    try {
                        return ((string)(this[this.tableEvent.AngularVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AngularVelocity\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.AngularVelocityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TurnRate {
                get {
                    try {
                        return ((double)(this[this.tableEvent.TurnRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TurnRate\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TurnRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OwnHeading {
                get {
                    try {
                        return ((double)(this[this.tableEvent.OwnHeadingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnHeading\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.OwnHeadingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double EngineSpeed {
                get {
                    try {
                        return ((double)(this[this.tableEvent.EngineSpeedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EngineSpeed\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EngineSpeedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double VehicleSpeed {
                get {
                    try {
                        return ((double)(this[this.tableEvent.VehicleSpeedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VehicleSpeed\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.VehicleSpeedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Azimuth {
                get {
                    try {
                        return ((double)(this[this.tableEvent.AzimuthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Azimuth\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.AzimuthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AzimuthRate {
                get {
                    try {
                        return ((double)(this[this.tableEvent.AzimuthRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AzimuthRate\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.AzimuthRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Elevation {
                get {
                    try {
                        return ((double)(this[this.tableEvent.ElevationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Elevation\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ElevationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ElevationRate {
                get {
                    try {
                        return ((double)(this[this.tableEvent.ElevationRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ElevationRate\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ElevationRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Roll {
                get {
                    try {
                        return ((double)(this[this.tableEvent.RollColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Roll\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.RollColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Horizontal {
                get {
                    try {
                        return ((double)(this[this.tableEvent.HorizontalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Horizontal\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.HorizontalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vertical {
                get {
                    try {
                        return ((double)(this[this.tableEvent.VerticalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vertical\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.VerticalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Control {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ControlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Control\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ControlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FOVHorizontalAngle {
                get {
                    try {
                        return ((double)(this[this.tableEvent.FOVHorizontalAngleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FOVHorizontalAngle\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.FOVHorizontalAngleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FOVVerticalAngle {
                get {
                    try {
                        return ((double)(this[this.tableEvent.FOVVerticalAngleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FOVVerticalAngle\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.FOVVerticalAngleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PowerMode {
                get {
                    try {
                        return ((int)(this[this.tableEvent.PowerModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PowerMode\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.PowerModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SensorMode {
                get {
                    try {
                        return ((int)(this[this.tableEvent.SensorModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SensorMode\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SensorModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Brightness {
                get {
                    try {
                        return ((int)(this[this.tableEvent.BrightnessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Brightness\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.BrightnessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Contrast {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ContrastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Contrast\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ContrastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Focus {
                get {
                    try {
                        return ((int)(this[this.tableEvent.FocusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Focus\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.FocusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IRMode {
                get {
                    try {
                        return ((int)(this[this.tableEvent.IRModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IRMode\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.IRModeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Reticle {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ReticleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reticle\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ReticleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SymbolBrightness {
                get {
                    try {
                        return ((int)(this[this.tableEvent.SymbolBrightnessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SymbolBrightness\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SymbolBrightnessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReticleBrightness {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ReticleBrightnessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReticleBrightness\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ReticleBrightnessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Zoom {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ZoomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zoom\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ZoomColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FrameIntegration {
                get {
                    try {
                        return ((int)(this[this.tableEvent.FrameIntegrationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FrameIntegration\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.FrameIntegrationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OilPressure {
                get {
                    try {
                        return ((double)(this[this.tableEvent.OilPressureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OilPressure\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.OilPressureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CoolantTemperature {
                get {
                    try {
                        return ((double)(this[this.tableEvent.CoolantTemperatureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CoolantTemperature\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.CoolantTemperatureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LoaderStatus {
                get {
                    try {
                        return ((int)(this[this.tableEvent.LoaderStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoaderStatus\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.LoaderStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RemainingRounds {
                get {
                    try {
                        return ((int)(this[this.tableEvent.RemainingRoundsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemainingRounds\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.RemainingRoundsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Weapon {
                get {
                    try {
                        return ((int)(this[this.tableEvent.WeaponColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Weapon\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.WeaponColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PacketType {
                get {
                    try {
                        return ((int)(this[this.tableEvent.PacketTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PacketType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.PacketTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PacketSize {
                get {
                    try {
                        return ((int)(this[this.tableEvent.PacketSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PacketSize\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.PacketSizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SequenceNumber {
                get {
                    try {
                        return ((int)(this[this.tableEvent.SequenceNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SequenceNumber\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SequenceNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SequencePad {
                get {
                    try {
                        return ((int)(this[this.tableEvent.SequencePadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SequencePad\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SequencePadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sender {
                get {
                    try {
                        return ((string)(this[this.tableEvent.SenderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sender\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SenderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SenderPad {
                get {
                    try {
                        return ((int)(this[this.tableEvent.SenderPadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SenderPad\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SenderPadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Priority {
                get {
                    try {
                        return ((int)(this[this.tableEvent.PriorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Priority\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.PriorityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TargetQuantity {
                get {
                    try {
                        return ((int)(this[this.tableEvent.TargetQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetQuantity\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TargetQuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Target {
                get {
                    try {
                        return ((string)(this[this.tableEvent.TargetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Target\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TargetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TargetPad {
                get {
                    try {
                        return ((int)(this[this.tableEvent.TargetPadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetPad\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TargetPadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TargetIDField {
                get {
                    try {
                        return ((int)(this[this.tableEvent.TargetIDFieldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetIDField\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TargetIDFieldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TargetType {
                get {
                    try {
                        return ((int)(this[this.tableEvent.TargetTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TargetTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SubTargetType {
                get {
                    try {
                        return ((int)(this[this.tableEvent.SubTargetTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubTargetType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SubTargetTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SPCTargetType {
                get {
                    try {
                        return ((int)(this[this.tableEvent.SPCTargetTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPCTargetType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SPCTargetTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActionType {
                get {
                    try {
                        return ((string)(this[this.tableEvent.ActionTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActionType\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ActionTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActionPad {
                get {
                    try {
                        return ((string)(this[this.tableEvent.ActionPadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActionPad\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ActionPadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ScreenNumber {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ScreenNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScreenNumber\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ScreenNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Text {
                get {
                    try {
                        return ((string)(this[this.tableEvent.TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Text\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.TextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ControlMode {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ControlModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlMode\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ControlModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SequenceMode {
                get {
                    try {
                        return ((int)(this[this.tableEvent.SequenceModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SequenceMode\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SequenceModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ScreenPosition {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ScreenPositionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScreenPosition\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ScreenPositionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SiteID {
                get {
                    try {
                        return ((int)(this[this.tableEvent.SiteIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SiteID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SiteIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HostID {
                get {
                    try {
                        return ((int)(this[this.tableEvent.HostIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HostID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.HostIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberofPoints {
                get {
                    try {
                        return ((int)(this[this.tableEvent.NumberofPointsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberofPoints\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.NumberofPointsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Positions {
                get {
                    try {
                        return ((string)(this[this.tableEvent.PositionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Positions\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.PositionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Robot {
                get {
                    try {
                        return ((string)(this[this.tableEvent.RobotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Robot\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.RobotColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Contact {
                get {
                    try {
                        return ((string)(this[this.tableEvent.ContactColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Contact\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ContactColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ContactStatus {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ContactStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactStatus\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ContactStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DistanceToContact {
                get {
                    try {
                        return ((int)(this[this.tableEvent.DistanceToContactColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DistanceToContact\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.DistanceToContactColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CertaintyLevel {
                get {
                    try {
                        return ((int)(this[this.tableEvent.CertaintyLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CertaintyLevel\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.CertaintyLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdentifiedContacts {
                get {
                    try {
                        return ((string)(this[this.tableEvent.IdentifiedContactsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdentifiedContacts\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.IdentifiedContactsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HoldReturnFire {
                get {
                    try {
                        return ((int)(this[this.tableEvent.HoldReturnFireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HoldReturnFire\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.HoldReturnFireColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EngageLevel {
                get {
                    try {
                        return ((int)(this[this.tableEvent.EngageLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EngageLevel\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EngageLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BehaviorName {
                get {
                    try {
                        return ((string)(this[this.tableEvent.BehaviorNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BehaviorName\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.BehaviorNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BehaviorID {
                get {
                    try {
                        return ((int)(this[this.tableEvent.BehaviorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BehaviorID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.BehaviorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValidBehaviors {
                get {
                    try {
                        return ((string)(this[this.tableEvent.ValidBehaviorsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValidBehaviors\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ValidBehaviorsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfBehaviors {
                get {
                    try {
                        return ((int)(this[this.tableEvent.NumberOfBehaviorsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfBehaviors\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.NumberOfBehaviorsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DefaultBehaviors {
                get {
                    try {
                        return ((string)(this[this.tableEvent.DefaultBehaviorsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultBehaviors\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.DefaultBehaviorsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DefaultBehaviorValues {
                get {
                    try {
                        return ((string)(this[this.tableEvent.DefaultBehaviorValuesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultBehaviorValues\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.DefaultBehaviorValuesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfDefaultBehaviors {
                get {
                    try {
                        return ((int)(this[this.tableEvent.NumberOfDefaultBehaviorsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfDefaultBehaviors\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.NumberOfDefaultBehaviorsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Requestor {
                get {
                    try {
                        return ((string)(this[this.tableEvent.RequestorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Requestor\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.RequestorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BehaviorTaskID {
                get {
                    try {
                        return ((int)(this[this.tableEvent.BehaviorTaskIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BehaviorTaskID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.BehaviorTaskIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Expansion {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ExpansionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Expansion\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ExpansionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Operator {
                get {
                    try {
                        return ((string)(this[this.tableEvent.OperatorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Operator\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.OperatorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Response {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ResponseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Response\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ResponseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Reason {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ReasonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reason\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ReasonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableEvent.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DestinationID {
                get {
                    try {
                        return ((int)(this[this.tableEvent.DestinationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DestinationID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.DestinationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SensorID {
                get {
                    try {
                        return ((string)(this[this.tableEvent.SensorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SensorID\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SensorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZoomLevel {
                get {
                    try {
                        return ((double)(this[this.tableEvent.ZoomLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZoomLevel\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ZoomLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ArticulationRotation {
                get {
                    try {
                        return ((int)(this[this.tableEvent.ArticulationRotationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArticulationRotation\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.ArticulationRotationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LaseEvent {
                get {
                    try {
                        return ((int)(this[this.tableEvent.LaseEventColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LaseEvent\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.LaseEventColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Origin {
                get {
                    try {
                        return ((string)(this[this.tableEvent.OriginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Origin\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.OriginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Direction {
                get {
                    try {
                        return ((string)(this[this.tableEvent.DirectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Direction\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.DirectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Sight {
                get {
                    try {
                        return ((int)(this[this.tableEvent.SightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sight\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.SightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Hit {
                get {
                    try {
                        return ((int)(this[this.tableEvent.HitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Hit\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.HitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EntityForce {
                get {
                    try {
                        return ((string)(this[this.tableEvent.EntityForceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntityForce\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EntityForceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EntityLocation {
                get {
                    try {
                        return ((string)(this[this.tableEvent.EntityLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EntityLocation\' in table \'Event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEvent.EntityLocationColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
