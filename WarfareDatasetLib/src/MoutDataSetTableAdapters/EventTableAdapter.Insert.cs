/*
 * Writes one event row to the database through the adapter's shared InsertCommand. The Insert
 * method copies each of its 180 arguments, in signature order, into the matching positional slot
 * of the command's parameter collection. A null string or a Nullable without a value becomes
 * DBNull.Value, and every other value is boxed unchanged. Once every slot is filled, the method
 * opens the command's connection only if its Open flag is not set, runs the command as a non-query
 * and returns the provider's affected-row count. The connection state seen on entry decides
 * cleanup: a connection that started Closed is closed again in a finally block, while one that
 * started Open is left open.
 */
namespace WarfareDatasetLib.MoutDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class EventTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// DebuggerNonUserCode lets the debugger step over this method as non-user code.
        /// DataObjectMethod with Insert and true marks the method as the default insert method that
        /// data-source design tools, such as ObjectDataSource, offer automatically. HelpKeyword
        /// ties the method to the TableAdapter help topic. None of the three attributes changes
        /// what the method does at run time. They only affect debugging and design-time discovery,
        /// so removing DataObjectMethod would stop those tools from picking the method up without
        /// altering any inserted data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(string strTimeline, System.Nullable<System.DateTime> DateTime, System.Nullable<double> dTime, string strName, string strNote, System.Nullable<int> nColor, System.Nullable<int> nClassHandle, string strFiringObjectId, string strFiringObjectType, System.Nullable<int> nQuantityFired, string strMunitionType, string strDetonationResult, System.Nullable<int> MessageTypeID, System.Nullable<int> ButtonID, System.Nullable<int> SourceID, System.Nullable<int> State, System.Nullable<int> Value, string EntityID, string FrameDelayActive, string ArtifactActive, System.Nullable<int> FrameDelay, System.Nullable<int> PercentofArtifacting, System.Nullable<int> NetworkLatency, System.Nullable<int> Kind, System.Nullable<int> Type, System.Nullable<int> AmmoType, System.Nullable<int> RoundQuantity, System.Nullable<int> AcknowledgedFieldOne, System.Nullable<int> AcknowledgedFieldTwo, System.Nullable<int> ProblemCode, System.Nullable<int> ProblemState, System.Nullable<double> Distance, System.Nullable<double> BatteryVoltage, System.Nullable<double> FuelLevel, string Location, string Orientation, string Velocity, string Acceleration, string AngularVelocity, System.Nullable<double> TurnRate, System.Nullable<double> OwnHeading, System.Nullable<double> EngineSpeed, System.Nullable<double> VehicleSpeed, System.Nullable<double> Azimuth, System.Nullable<double> AzimuthRate, System.Nullable<double> Elevation, System.Nullable<double> ElevationRate, System.Nullable<double> Roll, System.Nullable<double> Horizontal, System.Nullable<double> Vertical, System.Nullable<int> Control, System.Nullable<double> FOVHorizontalAngle, System.Nullable<double> FOVVerticalAngle, System.Nullable<int> PowerMode, System.Nullable<int> SensorMode, System.Nullable<int> Brightness, System.Nullable<int> Contrast, System.Nullable<int> Focus, System.Nullable<int> IRMode, System.Nullable<int> Reticle, System.Nullable<int> SymbolBrightness, System.Nullable<int> ReticleBrightness, System.Nullable<int> Zoom, System.Nullable<int> FrameIntegration, System.Nullable<double> OilPressure, System.Nullable<double> CoolantTemperature, System.Nullable<int> LoaderStatus, System.Nullable<int> RemainingRounds, System.Nullable<int> Weapon, System.Nullable<int> PacketType, System.Nullable<int> PacketSize, System.Nullable<int> SequenceNumber, System.Nullable<int> SequencePad, string Sender, System.Nullable<int> SenderPad, System.Nullable<int> Priority, System.Nullable<int> TargetQuantity, string Target, System.Nullable<int> TargetPad, System.Nullable<int> TargetIDField, System.Nullable<int> TargetType, System.Nullable<int> SubTargetType, System.Nullable<int> SPCTargetType, string ActionType, string ActionPad, System.Nullable<int> ScreenNumber, string Text, System.Nullable<int> ControlMode, System.Nullable<int> SequenceMode, System.Nullable<int> ScreenPosition, System.Nullable<int> SiteID, System.Nullable<int> HostID, System.Nullable<int> NumberofPoints, string Positions, string Robot, string Contact, System.Nullable<int> ContactStatus, System.Nullable<int> DistanceToContact, System.Nullable<int> CertaintyLevel, string IdentifiedContacts, System.Nullable<int> HoldReturnFire, System.Nullable<int> EngageLevel, string BehaviorName, System.Nullable<int> BehaviorID, string ValidBehaviors, System.Nullable<int> NumberOfBehaviors, string DefaultBehaviors, string DefaultBehaviorValues, System.Nullable<int> NumberOfDefaultBehaviors, string Requestor, System.Nullable<int> BehaviorTaskID, System.Nullable<int> Expansion, string Operator, System.Nullable<int> Response, System.Nullable<int> Reason, System.Nullable<int> ID, System.Nullable<int> DestinationID, string SensorID, System.Nullable<double> ZoomLevel, System.Nullable<int> ArticulationRotation, System.Nullable<int> LaseEvent, string Origin, string Direction, System.Nullable<int> Sight, System.Nullable<int> Hit, string EntityForce, string EntityLocation, string EntityOrigin, string LaseOriginator, System.Nullable<int> TerrainType, string TerrainFile, System.Nullable<int> Zone, string ZoneLetter, System.Nullable<int> Easting, System.Nullable<int> Northing, System.Nullable<int> TBDWidth, System.Nullable<int> TBDLong, System.Nullable<int> Datum, string DatumID, System.Nullable<double> DetonationRange, string MunitionName, string MunitionType, string Damage, System.Nullable<double> Range, string BCISData, string BurstType, string Result, string NumberOfParts, string MunitionID, string ArticulationPartType, string AttackerID, System.Nullable<int> EventID, System.Nullable<int> EntityType, System.Nullable<int> EntityGuise, System.Nullable<int> EntityAppearance, string EntityOrientation, string EntityVelocity, string Reckoning, string NumberOfArticulations, string ArticulationParameterTypes, string NumberOfArticulationParameters, string ArticulationParameters, string EntityBumperID, string DetonationLocation, System.Nullable<int> SightID, System.Nullable<int> TrackingOnOff, System.Nullable<int> WeaponType, System.Nullable<int> Trigger, System.Nullable<int> PauseResume, string FiringObjectMarking, string FiringObjectForce, string TargetObjectType, string TargetObjectMarking, string TargetObjectForce, string TargetObjectId, string Enumeration, System.Nullable<double> SteeringPosition, System.Nullable<double> AcceleratorPosition, System.Nullable<double> BrakePosition, System.Nullable<int> TransmissionGear) {
            // Every string argument follows this shape, and DBNull.Value is the marker ADO.NET
            // parameters use for SQL NULL. Only a null reference is mapped to it. For example,
            // strTimeline = null puts DBNull.Value into Parameters[0], while strTimeline = "" puts
            // the empty string there, so the column receives an empty text value rather than NULL.
            if ((strTimeline == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(strTimeline));
            }
            // Nullable arguments reverse the test order used for strings: HasValue is checked
            // first, so any supplied value, even default(DateTime), goes into the slot boxed as
            // System.DateTime, and only a missing value becomes DBNull.Value. The argument named
            // DateTime hides the type name inside this method, which is why the cast spells out
            // System.DateTime in full. The DateTime value, including its Kind, is passed on
            // without conversion.
            if ((DateTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((System.DateTime)(DateTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // dTime is boxed as a double. For example, a dTime of 12.5 goes into Parameters[2] as
            // 12.5, while a dTime with no value puts DBNull.Value there, so the column is written
            // as NULL rather than 0.
            if ((dTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((double)(dTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // strName and strNote, at slots 3 and 4, continue the null-to-DBNull pattern. Every
            // branch in this method assigns its slot on both paths, so each call overwrites all
            // 180 values on the shared command, and nothing from an earlier Insert call carries
            // over into this row.
            if ((strName == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(strName));
            }
            if ((strNote == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(strNote));
            }
            // Integer arguments are boxed as int, so a caller passing 0 for nColor stores 0, not
            // NULL. Only a Nullable without a value maps to DBNull.Value, which keeps "zero" and
            // "unknown" distinguishable in the stored row.
            if ((nColor.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((int)(nColor.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((nClassHandle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((int)(nClassHandle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // The firing-object identifier and type go to slots 7 and 8 as strings, so whatever
            // text the caller supplies is stored as it stands, with no parsing or format check in
            // this method.
            if ((strFiringObjectId == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(strFiringObjectId));
            }
            if ((strFiringObjectType == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(strFiringObjectType));
            }
            // nQuantityFired fills slot 9 with no range check. A negative or very large count
            // reaches the command unchanged, and any rejection would have to come from the
            // database or the command's parameter definition.
            if ((nQuantityFired.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((int)(nQuantityFired.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            // strMunitionType at slot 10 and MunitionType at slot 141 are separate arguments bound
            // to separate slots. Setting one does not fill the other, so a caller that passes only
            // one of them gets DBNull.Value in the other slot when it is null.
            if ((strMunitionType == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(strMunitionType));
            }
            if ((strDetonationResult == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(strDetonationResult));
            }
            // Slots 12 to 16 hold five nullable ints in a row. The argument named Value is read
            // only through Value.HasValue and Value.Value. The Value on the left of each
            // assignment is the parameter object's property, so the two names never collide even
            // though they are spelled the same.
            if ((MessageTypeID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((int)(MessageTypeID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((ButtonID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((int)(ButtonID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((SourceID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((int)(SourceID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((State.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(State.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((Value.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((int)(Value.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            // EntityID is a string while its neighbours, such as SourceID and MessageTypeID, are
            // nullable ints, so this slot receives text and uses the null-reference test. If its
            // type changes, this branch must change to the HasValue form as well.
            if ((EntityID == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(EntityID));
            }
            // FrameDelayActive and ArtifactActive are strings rather than booleans. No true/false
            // conversion happens here, and the stored value is whatever text the caller passes, or
            // NULL when the reference is null.
            if ((FrameDelayActive == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(FrameDelayActive));
            }
            if ((ArtifactActive == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(ArtifactActive));
            }
            // FrameDelay, PercentofArtifacting and NetworkLatency occupy slots 20 to 22 as ints.
            // No range is enforced, so a PercentofArtifacting of 150 would be written as 150, and
            // a missing value is written as NULL.
            if ((FrameDelay.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((int)(FrameDelay.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((PercentofArtifacting.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((int)(PercentofArtifacting.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((NetworkLatency.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((int)(NetworkLatency.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // Kind fills slot 23 and Type fills slot 24. The argument named Type hides System.Type
            // inside this method. That has no effect here because only Type.HasValue and
            // Type.Value are used, but code added to this method would need the fully qualified
            // name to reach the framework type.
            if ((Kind.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((int)(Kind.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((Type.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((int)(Type.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // AmmoType and RoundQuantity, then the two acknowledgement fields, then the problem
            // code and state, fill slots 25 to 30 as ints handled identically. Inserting a new
            // argument anywhere in this run shifts every later index by one, so the command's
            // parameter list must be reordered to match or every following column receives its
            // neighbour's value.
            if ((AmmoType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((int)(AmmoType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((RoundQuantity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((int)(RoundQuantity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((AcknowledgedFieldOne.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((int)(AcknowledgedFieldOne.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((AcknowledgedFieldTwo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((int)(AcknowledgedFieldTwo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((ProblemCode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((int)(ProblemCode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((ProblemState.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((int)(ProblemState.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // From slot 31 the type switches to double for Distance, BatteryVoltage and FuelLevel.
            // The cast keeps each value boxed as double, so a reading such as 12.6 reaches the
            // provider as 12.6 rather than being truncated to an int.
            if ((Distance.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((double)(Distance.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((BatteryVoltage.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((double)(BatteryVoltage.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((FuelLevel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((double)(FuelLevel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            // Location, Orientation, Velocity, Acceleration and AngularVelocity, in slots 34 to
            // 38, are each carried as a single string. This method neither splits nor checks them,
            // so the text layout is entirely up to the caller.
            if ((Location == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(Location));
            }
            if ((Orientation == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(Orientation));
            }
            if ((Velocity == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(Velocity));
            }
            if ((Acceleration == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(Acceleration));
            }
            if ((AngularVelocity == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(AngularVelocity));
            }
            // Slots 39 to 49 hold eleven doubles, running from TurnRate through Vertical. Each one
            // without a value becomes DBNull.Value, so a supplied 0.0 and an absent reading stay
            // distinguishable in the stored row.
            if ((TurnRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((double)(TurnRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((OwnHeading.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((double)(OwnHeading.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((EngineSpeed.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((double)(EngineSpeed.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((VehicleSpeed.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((double)(VehicleSpeed.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((Azimuth.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((double)(Azimuth.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((AzimuthRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((double)(AzimuthRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((Elevation.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((double)(Elevation.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((ElevationRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((double)(ElevationRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((Roll.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((double)(Roll.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((Horizontal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((double)(Horizontal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((Vertical.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((double)(Vertical.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            // Control breaks the run of doubles as an int at slot 50, and the two field-of-view
            // angles after it return to double. The cast in each branch must match the argument's
            // type, because a double cast to int would still compile and silently drop the
            // fraction, turning 2.7 into 2.
            if ((Control.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((int)(Control.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((FOVHorizontalAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((double)(FOVHorizontalAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((FOVVerticalAngle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((double)(FOVVerticalAngle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // Slots 53 to 63 hold eleven int settings, from PowerMode to FrameIntegration, each
            // stored as given or as NULL. Zoom here is an int at slot 62, separate from the double
            // ZoomLevel bound at slot 118.
            if ((PowerMode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((int)(PowerMode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((SensorMode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((int)(SensorMode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Brightness.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((int)(Brightness.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((Contrast.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((int)(Contrast.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Focus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((int)(Focus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((IRMode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((int)(IRMode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Reticle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((int)(Reticle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((SymbolBrightness.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((int)(SymbolBrightness.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((ReticleBrightness.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((int)(ReticleBrightness.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Zoom.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((int)(Zoom.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((FrameIntegration.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((int)(FrameIntegration.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            // OilPressure and CoolantTemperature are doubles at slots 64 and 65. They are followed
            // by ints for LoaderStatus, RemainingRounds and Weapon, which run up to slot 68.
            if ((OilPressure.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((double)(OilPressure.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((CoolantTemperature.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((double)(CoolantTemperature.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((LoaderStatus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((int)(LoaderStatus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((RemainingRounds.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((int)(RemainingRounds.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((Weapon.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((int)(Weapon.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            // PacketType, PacketSize, SequenceNumber and SequencePad fill slots 69 to 72 as ints.
            // The pad slots are bound like any other column, so passing no value writes NULL there
            // rather than 0.
            if ((PacketType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((int)(PacketType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((PacketSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((int)(PacketSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((SequenceNumber.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[71].Value = ((int)(SequenceNumber.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((SequencePad.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((int)(SequencePad.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // Sender, at slot 73, is a string placed between int fields, so it uses the
            // null-reference test. A string has no HasValue member, so that test is the only form
            // of the pattern that compiles for it.
            if ((Sender == null)) {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = ((string)(Sender));
            }
            if ((SenderPad.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((int)(SenderPad.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            // Priority and TargetQuantity fill slots 75 and 76 as ints. TargetQuantity is not
            // compared with the contents of the Target string that follows, so the two can
            // disagree without any error here.
            if ((Priority.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((int)(Priority.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((TargetQuantity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[76].Value = ((int)(TargetQuantity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            // Target, at slot 77, is a string, and TargetPad after it is an int. The mix of types
            // within this group means each branch's test form and cast must be kept in step with
            // the signature.
            if ((Target == null)) {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = ((string)(Target));
            }
            if ((TargetPad.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[78].Value = ((int)(TargetPad.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            // TargetIDField, TargetType, SubTargetType and SPCTargetType fill slots 79 to 82 as
            // ints. They are distinct from the string TargetObjectType at slot 171, which is set
            // independently.
            if ((TargetIDField.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[79].Value = ((int)(TargetIDField.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((TargetType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[80].Value = ((int)(TargetType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((SubTargetType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[81].Value = ((int)(SubTargetType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((SPCTargetType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[82].Value = ((int)(SPCTargetType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            // ActionType and ActionPad fill slots 83 and 84 as strings, with a null reference
            // mapped to DBNull.Value and any other text, including an empty string, stored as
            // given.
            if ((ActionType == null)) {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = ((string)(ActionType));
            }
            if ((ActionPad == null)) {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = ((string)(ActionPad));
            }
            if ((ScreenNumber.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[85].Value = ((int)(ScreenNumber.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            // Text is a free-form string with no length check in this method. Any size limit is
            // applied by the command's parameter definition or by the database column, not here.
            if ((Text == null)) {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = ((string)(Text));
            }
            // ControlMode, SequenceMode, ScreenPosition, SiteID and HostID fill slots 87 to 91 as
            // ints, each written as NULL when it has no value.
            if ((ControlMode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[87].Value = ((int)(ControlMode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((SequenceMode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[88].Value = ((int)(SequenceMode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((ScreenPosition.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[89].Value = ((int)(ScreenPosition.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((SiteID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[90].Value = ((int)(SiteID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((HostID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[91].Value = ((int)(HostID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            // NumberofPoints, at slot 92, and Positions, at slot 93, travel separately. Nothing
            // here derives the count from the Positions string or checks that the two agree.
            if ((NumberofPoints.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[92].Value = ((int)(NumberofPoints.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Positions == null)) {
                this.Adapter.InsertCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[93].Value = ((string)(Positions));
            }
            // Robot and Contact fill slots 94 and 95 as strings. They are followed by ints for
            // ContactStatus, DistanceToContact and CertaintyLevel. DistanceToContact is an int,
            // unlike the double Distance at slot 31, so any fraction is already gone before the
            // call.
            if ((Robot == null)) {
                this.Adapter.InsertCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[94].Value = ((string)(Robot));
            }
            if ((Contact == null)) {
                this.Adapter.InsertCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[95].Value = ((string)(Contact));
            }
            if ((ContactStatus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[96].Value = ((int)(ContactStatus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((DistanceToContact.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[97].Value = ((int)(DistanceToContact.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((CertaintyLevel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[98].Value = ((int)(CertaintyLevel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            // IdentifiedContacts is a string at slot 99, followed by the ints HoldReturnFire and
            // EngageLevel at slots 100 and 101.
            if ((IdentifiedContacts == null)) {
                this.Adapter.InsertCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[99].Value = ((string)(IdentifiedContacts));
            }
            if ((HoldReturnFire.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[100].Value = ((int)(HoldReturnFire.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((EngageLevel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[101].Value = ((int)(EngageLevel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            // Slots 102 to 108 mix behavior strings and counts. NumberOfBehaviors and
            // NumberOfDefaultBehaviors are stored independently of the ValidBehaviors,
            // DefaultBehaviors and DefaultBehaviorValues strings, and no count is computed from
            // those strings here.
            if ((BehaviorName == null)) {
                this.Adapter.InsertCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[102].Value = ((string)(BehaviorName));
            }
            if ((BehaviorID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[103].Value = ((int)(BehaviorID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            if ((ValidBehaviors == null)) {
                this.Adapter.InsertCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[104].Value = ((string)(ValidBehaviors));
            }
            if ((NumberOfBehaviors.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[105].Value = ((int)(NumberOfBehaviors.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            if ((DefaultBehaviors == null)) {
                this.Adapter.InsertCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[106].Value = ((string)(DefaultBehaviors));
            }
            if ((DefaultBehaviorValues == null)) {
                this.Adapter.InsertCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[107].Value = ((string)(DefaultBehaviorValues));
            }
            if ((NumberOfDefaultBehaviors.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[108].Value = ((int)(NumberOfDefaultBehaviors.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            // Requestor is a string at slot 109. BehaviorTaskID and Expansion follow as ints at
            // slots 110 and 111.
            if ((Requestor == null)) {
                this.Adapter.InsertCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[109].Value = ((string)(Requestor));
            }
            if ((BehaviorTaskID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[110].Value = ((int)(BehaviorTaskID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Expansion.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[111].Value = ((int)(Expansion.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            // Operator, at slot 112, is a string. Response and Reason follow as ints at slots 113
            // and 114.
            if ((Operator == null)) {
                this.Adapter.InsertCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[112].Value = ((string)(Operator));
            }
            if ((Response.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[113].Value = ((int)(Response.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            if ((Reason.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[114].Value = ((int)(Reason.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            // ID, at slot 115, is an ordinary nullable argument like the rest, so passing no value
            // writes NULL into that column. This method neither generates nor returns an
            // identifier; it returns only the affected-row count.
            if ((ID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[115].Value = ((int)(ID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            if ((DestinationID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[116].Value = ((int)(DestinationID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            // SensorID is a string at slot 117. It is followed by ZoomLevel as a double at slot
            // 118 and by ArticulationRotation and LaseEvent as ints at slots 119 and 120.
            if ((SensorID == null)) {
                this.Adapter.InsertCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[117].Value = ((string)(SensorID));
            }
            if ((ZoomLevel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[118].Value = ((double)(ZoomLevel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((ArticulationRotation.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[119].Value = ((int)(ArticulationRotation.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            if ((LaseEvent.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[120].Value = ((int)(LaseEvent.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            // Origin and Direction fill slots 121 and 122 as strings. Sight and Hit follow as ints
            // at slots 123 and 124.
            if ((Origin == null)) {
                this.Adapter.InsertCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[121].Value = ((string)(Origin));
            }
            if ((Direction == null)) {
                this.Adapter.InsertCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[122].Value = ((string)(Direction));
            }
            if ((Sight.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[123].Value = ((int)(Sight.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            if ((Hit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[124].Value = ((int)(Hit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            // EntityForce, EntityLocation, EntityOrigin and LaseOriginator fill slots 125 to 128
            // as strings, each stored as given or as NULL.
            if ((EntityForce == null)) {
                this.Adapter.InsertCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[125].Value = ((string)(EntityForce));
            }
            if ((EntityLocation == null)) {
                this.Adapter.InsertCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[126].Value = ((string)(EntityLocation));
            }
            if ((EntityOrigin == null)) {
                this.Adapter.InsertCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[127].Value = ((string)(EntityOrigin));
            }
            if ((LaseOriginator == null)) {
                this.Adapter.InsertCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[128].Value = ((string)(LaseOriginator));
            }
            // TerrainType is an int at slot 129. TerrainFile follows as a string at slot 130, so a
            // file path or name is stored as text without any check that it exists.
            if ((TerrainType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[129].Value = ((int)(TerrainType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            if ((TerrainFile == null)) {
                this.Adapter.InsertCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[130].Value = ((string)(TerrainFile));
            }
            // Zone is an int at slot 131 and ZoneLetter a string at slot 132. Easting and
            // Northing, at slots 133 and 134, are ints, so a coordinate is stored as a whole
            // number and any fractional part must be dropped by the caller before it gets here.
            if ((Zone.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[131].Value = ((int)(Zone.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            if ((ZoneLetter == null)) {
                this.Adapter.InsertCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[132].Value = ((string)(ZoneLetter));
            }
            if ((Easting.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[133].Value = ((int)(Easting.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            if ((Northing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[134].Value = ((int)(Northing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            // TBDWidth, TBDLong and Datum fill slots 135 to 137 as ints. DatumID follows as a
            // string at slot 138.
            if ((TBDWidth.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[135].Value = ((int)(TBDWidth.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((TBDLong.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[136].Value = ((int)(TBDLong.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((Datum.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[137].Value = ((int)(Datum.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            if ((DatumID == null)) {
                this.Adapter.InsertCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[138].Value = ((string)(DatumID));
            }
            // DetonationRange is a double at slot 139. It is followed by the strings MunitionName,
            // MunitionType and Damage, and then by Range as a double at slot 143.
            if ((DetonationRange.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[139].Value = ((double)(DetonationRange.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            if ((MunitionName == null)) {
                this.Adapter.InsertCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[140].Value = ((string)(MunitionName));
            }
            if ((MunitionType == null)) {
                this.Adapter.InsertCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[141].Value = ((string)(MunitionType));
            }
            if ((Damage == null)) {
                this.Adapter.InsertCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[142].Value = ((string)(Damage));
            }
            if ((Range.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[143].Value = ((double)(Range.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            // BCISData through AttackerID fill slots 144 to 150 as strings. NumberOfParts is among
            // them and is therefore stored as text, not as a number.
            if ((BCISData == null)) {
                this.Adapter.InsertCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[144].Value = ((string)(BCISData));
            }
            if ((BurstType == null)) {
                this.Adapter.InsertCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[145].Value = ((string)(BurstType));
            }
            if ((Result == null)) {
                this.Adapter.InsertCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[146].Value = ((string)(Result));
            }
            if ((NumberOfParts == null)) {
                this.Adapter.InsertCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[147].Value = ((string)(NumberOfParts));
            }
            if ((MunitionID == null)) {
                this.Adapter.InsertCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[148].Value = ((string)(MunitionID));
            }
            if ((ArticulationPartType == null)) {
                this.Adapter.InsertCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[149].Value = ((string)(ArticulationPartType));
            }
            if ((AttackerID == null)) {
                this.Adapter.InsertCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[150].Value = ((string)(AttackerID));
            }
            // EventID, EntityType, EntityGuise and EntityAppearance fill slots 151 to 154 as ints,
            // each written as NULL when it has no value.
            if ((EventID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[151].Value = ((int)(EventID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            if ((EntityType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[152].Value = ((int)(EntityType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            if ((EntityGuise.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[153].Value = ((int)(EntityGuise.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            if ((EntityAppearance.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[154].Value = ((int)(EntityAppearance.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            // Slots 155 to 163 are nine strings, from EntityOrientation to DetonationLocation.
            // NumberOfArticulations and NumberOfArticulationParameters are among them, so those
            // counts are stored as text and are not checked against ArticulationParameters.
            if ((EntityOrientation == null)) {
                this.Adapter.InsertCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[155].Value = ((string)(EntityOrientation));
            }
            if ((EntityVelocity == null)) {
                this.Adapter.InsertCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[156].Value = ((string)(EntityVelocity));
            }
            if ((Reckoning == null)) {
                this.Adapter.InsertCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[157].Value = ((string)(Reckoning));
            }
            if ((NumberOfArticulations == null)) {
                this.Adapter.InsertCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[158].Value = ((string)(NumberOfArticulations));
            }
            if ((ArticulationParameterTypes == null)) {
                this.Adapter.InsertCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[159].Value = ((string)(ArticulationParameterTypes));
            }
            if ((NumberOfArticulationParameters == null)) {
                this.Adapter.InsertCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[160].Value = ((string)(NumberOfArticulationParameters));
            }
            if ((ArticulationParameters == null)) {
                this.Adapter.InsertCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[161].Value = ((string)(ArticulationParameters));
            }
            if ((EntityBumperID == null)) {
                this.Adapter.InsertCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[162].Value = ((string)(EntityBumperID));
            }
            if ((DetonationLocation == null)) {
                this.Adapter.InsertCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[163].Value = ((string)(DetonationLocation));
            }
            // SightID, TrackingOnOff, WeaponType, Trigger and PauseResume fill slots 164 to 168 as
            // ints.
            if ((SightID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[164].Value = ((int)(SightID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((TrackingOnOff.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[165].Value = ((int)(TrackingOnOff.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            if ((WeaponType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[166].Value = ((int)(WeaponType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            if ((Trigger.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[167].Value = ((int)(Trigger.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            if ((PauseResume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[168].Value = ((int)(PauseResume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            // Slots 169 to 175 are seven strings, from FiringObjectMarking to Enumeration.
            // TargetObjectId, at slot 174, is set independently of strFiringObjectId at slot 7.
            if ((FiringObjectMarking == null)) {
                this.Adapter.InsertCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[169].Value = ((string)(FiringObjectMarking));
            }
            if ((FiringObjectForce == null)) {
                this.Adapter.InsertCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[170].Value = ((string)(FiringObjectForce));
            }
            if ((TargetObjectType == null)) {
                this.Adapter.InsertCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[171].Value = ((string)(TargetObjectType));
            }
            if ((TargetObjectMarking == null)) {
                this.Adapter.InsertCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[172].Value = ((string)(TargetObjectMarking));
            }
            if ((TargetObjectForce == null)) {
                this.Adapter.InsertCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[173].Value = ((string)(TargetObjectForce));
            }
            if ((TargetObjectId == null)) {
                this.Adapter.InsertCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[174].Value = ((string)(TargetObjectId));
            }
            if ((Enumeration == null)) {
                this.Adapter.InsertCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[175].Value = ((string)(Enumeration));
            }
            // SteeringPosition, AcceleratorPosition and BrakePosition fill slots 176 to 178 as
            // doubles, keeping fractional positions intact.
            if ((SteeringPosition.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[176].Value = ((double)(SteeringPosition.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((AcceleratorPosition.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[177].Value = ((double)(AcceleratorPosition.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            if ((BrakePosition.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[178].Value = ((double)(BrakePosition.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            // TransmissionGear fills slot 179, the last index. The insert command's parameter
            // collection must therefore hold at least 180 entries in this order. A shorter
            // collection makes the indexer throw part-way through, after the earlier slots have
            // already been overwritten, and the command is never executed.
            if ((TransmissionGear.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[179].Value = ((int)(TransmissionGear.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            // Records the connection state before anything changes it. The finally block uses this
            // value to decide whether the caller or this method is responsible for the connection
            // afterwards.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a mask rather than
            // by equality. Example: a closed connection has state 0, and 0 & Open gives 0, so
            // Open() is called. A connection the caller already opened gives Open from the mask,
            // so the call is skipped, avoiding the exception that opening an already open
            // connection raises.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open() sits before the try block, so if it throws, the finally block does not
                // run and no Close() is attempted on a connection this method never opened.
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                // ExecuteNonQuery runs the insert with all 180 slots bound and returns the
                // provider's count of affected rows. That count is handed back to the caller
                // unchanged. Any exception from the database propagates to the caller after the
                // finally block runs.
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Closing depends on the state recorded on entry, not on whether Open() was called
                // here. A connection that started Closed is closed again even when ExecuteNonQuery
                // throws. One that started Open stays open for the caller to reuse. A connection
                // that entered in any other state is not closed by this block.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}
#pragma warning restore 1591
