/*
 * Binds each cached column field of the event table to the column object currently held in the
 * table's column collection, looking each one up by its exact name. InitVars only makes these
 * assignments. It creates, removes and checks nothing, so it depends on the columns already being
 * present in base.Columns under these names. Each field just holds a reference, so it reflects the
 * collection as of the last call. A column replaced afterwards leaves its field pointing at the
 * old object until InitVars runs again.
 */
namespace WarfareDatasetLib {
    public partial class MoutDataSet : global::System.Data.DataSet {
        public partial class EventDataTable : global::System.Data.DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// The debugger attribute marks the method as non-user code, so with Just My Code
            /// enabled the debugger steps over it rather than into it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // DataColumnCollection's string indexer returns null rather than throwing when no
                // column has that name. A missing or renamed column therefore leaves its field
                // null here, and the problem only shows later when the field is dereferenced. For
                // example, if the table held this column as Identifier instead of nIdentifier,
                // columnnIdentifier would become null.
                this.columnnIdentifier = base.Columns["nIdentifier"];
                this.columnstrTimeline = base.Columns["strTimeline"];
                // DateTime and dTime are looked up as two separate columns. Each assignment is
                // independent of the others, so the order of these lines carries no meaning. A new
                // column needs both its own field and its own line here to be bound.
                this.columnDateTime = base.Columns["DateTime"];
                this.columndTime = base.Columns["dTime"];
                this.columnstrName = base.Columns["strName"];
                this.columnstrNote = base.Columns["strNote"];
                this.columnnColor = base.Columns["nColor"];
                this.columnnClassHandle = base.Columns["nClassHandle"];
                // The str prefix is part of the column name itself. Each field name is column plus
                // the exact column name, so strFiringObjectId maps to columnstrFiringObjectId. A
                // rename must change the lookup string and the field together.
                this.columnstrFiringObjectId = base.Columns["strFiringObjectId"];
                this.columnstrFiringObjectType = base.Columns["strFiringObjectType"];
                this.columnnQuantityFired = base.Columns["nQuantityFired"];
                this.columnstrMunitionType = base.Columns["strMunitionType"];
                this.columnstrDetonationResult = base.Columns["strDetonationResult"];
                this.columnMessageTypeID = base.Columns["MessageTypeID"];
                this.columnButtonID = base.Columns["ButtonID"];
                this.columnSourceID = base.Columns["SourceID"];
                // Short names such as State and Value are plain strings to the collection, not
                // members. They resolve only if a column with exactly that name was added to this
                // table.
                this.columnState = base.Columns["State"];
                this.columnValue = base.Columns["Value"];
                this.columnEntityID = base.Columns["EntityID"];
                this.columnFrameDelayActive = base.Columns["FrameDelayActive"];
                this.columnArtifactActive = base.Columns["ArtifactActive"];
                this.columnFrameDelay = base.Columns["FrameDelay"];
                this.columnPercentofArtifacting = base.Columns["PercentofArtifacting"];
                this.columnNetworkLatency = base.Columns["NetworkLatency"];
                // Kind and Type are separate column names bound to separate fields. Here
                // columnType refers to the column named Type, not to any System.Type.
                this.columnKind = base.Columns["Kind"];
                this.columnType = base.Columns["Type"];
                this.columnAmmoType = base.Columns["AmmoType"];
                this.columnRoundQuantity = base.Columns["RoundQuantity"];
                this.columnAcknowledgedFieldOne = base.Columns["AcknowledgedFieldOne"];
                this.columnAcknowledgedFieldTwo = base.Columns["AcknowledgedFieldTwo"];
                this.columnProblemCode = base.Columns["ProblemCode"];
                this.columnProblemState = base.Columns["ProblemState"];
                this.columnDistance = base.Columns["Distance"];
                this.columnBatteryVoltage = base.Columns["BatteryVoltage"];
                this.columnFuelLevel = base.Columns["FuelLevel"];
                this.columnLocation = base.Columns["Location"];
                this.columnOrientation = base.Columns["Orientation"];
                // Velocity, Acceleration and AngularVelocity each bind to a single column.
                // Whatever shape their values have is set by that column's DataType, which this
                // method neither reads nor checks.
                this.columnVelocity = base.Columns["Velocity"];
                this.columnAcceleration = base.Columns["Acceleration"];
                this.columnAngularVelocity = base.Columns["AngularVelocity"];
                this.columnTurnRate = base.Columns["TurnRate"];
                this.columnOwnHeading = base.Columns["OwnHeading"];
                this.columnEngineSpeed = base.Columns["EngineSpeed"];
                this.columnVehicleSpeed = base.Columns["VehicleSpeed"];
                this.columnAzimuth = base.Columns["Azimuth"];
                this.columnAzimuthRate = base.Columns["AzimuthRate"];
                this.columnElevation = base.Columns["Elevation"];
                this.columnElevationRate = base.Columns["ElevationRate"];
                this.columnRoll = base.Columns["Roll"];
                this.columnHorizontal = base.Columns["Horizontal"];
                this.columnVertical = base.Columns["Vertical"];
                this.columnControl = base.Columns["Control"];
                this.columnFOVHorizontalAngle = base.Columns["FOVHorizontalAngle"];
                this.columnFOVVerticalAngle = base.Columns["FOVVerticalAngle"];
                this.columnPowerMode = base.Columns["PowerMode"];
                this.columnSensorMode = base.Columns["SensorMode"];
                this.columnBrightness = base.Columns["Brightness"];
                this.columnContrast = base.Columns["Contrast"];
                this.columnFocus = base.Columns["Focus"];
                this.columnIRMode = base.Columns["IRMode"];
                this.columnReticle = base.Columns["Reticle"];
                this.columnSymbolBrightness = base.Columns["SymbolBrightness"];
                this.columnReticleBrightness = base.Columns["ReticleBrightness"];
                this.columnZoom = base.Columns["Zoom"];
                this.columnFrameIntegration = base.Columns["FrameIntegration"];
                this.columnOilPressure = base.Columns["OilPressure"];
                this.columnCoolantTemperature = base.Columns["CoolantTemperature"];
                this.columnLoaderStatus = base.Columns["LoaderStatus"];
                this.columnRemainingRounds = base.Columns["RemainingRounds"];
                this.columnWeapon = base.Columns["Weapon"];
                // PacketType through SenderPad are bound exactly like every other column. Nothing
                // in this method treats the Pad columns differently from the rest.
                this.columnPacketType = base.Columns["PacketType"];
                this.columnPacketSize = base.Columns["PacketSize"];
                this.columnSequenceNumber = base.Columns["SequenceNumber"];
                this.columnSequencePad = base.Columns["SequencePad"];
                this.columnSender = base.Columns["Sender"];
                this.columnSenderPad = base.Columns["SenderPad"];
                this.columnPriority = base.Columns["Priority"];
                this.columnTargetQuantity = base.Columns["TargetQuantity"];
                this.columnTarget = base.Columns["Target"];
                this.columnTargetPad = base.Columns["TargetPad"];
                this.columnTargetIDField = base.Columns["TargetIDField"];
                this.columnTargetType = base.Columns["TargetType"];
                this.columnSubTargetType = base.Columns["SubTargetType"];
                this.columnSPCTargetType = base.Columns["SPCTargetType"];
                this.columnActionType = base.Columns["ActionType"];
                this.columnActionPad = base.Columns["ActionPad"];
                this.columnScreenNumber = base.Columns["ScreenNumber"];
                this.columnText = base.Columns["Text"];
                this.columnControlMode = base.Columns["ControlMode"];
                this.columnSequenceMode = base.Columns["SequenceMode"];
                this.columnScreenPosition = base.Columns["ScreenPosition"];
                this.columnSiteID = base.Columns["SiteID"];
                this.columnHostID = base.Columns["HostID"];
                // NumberofPoints spells "of" in lower case, while NumberOfBehaviors below uses
                // "Of". Each string and field follows its own column's spelling, so a rename
                // should keep the string and the field name matched.
                this.columnNumberofPoints = base.Columns["NumberofPoints"];
                this.columnPositions = base.Columns["Positions"];
                this.columnRobot = base.Columns["Robot"];
                this.columnContact = base.Columns["Contact"];
                this.columnContactStatus = base.Columns["ContactStatus"];
                this.columnDistanceToContact = base.Columns["DistanceToContact"];
                this.columnCertaintyLevel = base.Columns["CertaintyLevel"];
                this.columnIdentifiedContacts = base.Columns["IdentifiedContacts"];
                this.columnHoldReturnFire = base.Columns["HoldReturnFire"];
                this.columnEngageLevel = base.Columns["EngageLevel"];
                this.columnBehaviorName = base.Columns["BehaviorName"];
                this.columnBehaviorID = base.Columns["BehaviorID"];
                this.columnValidBehaviors = base.Columns["ValidBehaviors"];
                this.columnNumberOfBehaviors = base.Columns["NumberOfBehaviors"];
                this.columnDefaultBehaviors = base.Columns["DefaultBehaviors"];
                this.columnDefaultBehaviorValues = base.Columns["DefaultBehaviorValues"];
                this.columnNumberOfDefaultBehaviors = base.Columns["NumberOfDefaultBehaviors"];
                this.columnRequestor = base.Columns["Requestor"];
                this.columnBehaviorTaskID = base.Columns["BehaviorTaskID"];
                this.columnExpansion = base.Columns["Expansion"];
                this.columnOperator = base.Columns["Operator"];
                this.columnResponse = base.Columns["Response"];
                this.columnReason = base.Columns["Reason"];
                // ID is looked up as a whole name, separate from EntityID, SensorID, SiteID and
                // HostID. The lookup matches the entire column name, never a part of it, so each
                // of these gets its own field.
                this.columnID = base.Columns["ID"];
                this.columnDestinationID = base.Columns["DestinationID"];
                this.columnSensorID = base.Columns["SensorID"];
                this.columnZoomLevel = base.Columns["ZoomLevel"];
                this.columnArticulationRotation = base.Columns["ArticulationRotation"];
                this.columnLaseEvent = base.Columns["LaseEvent"];
                this.columnOrigin = base.Columns["Origin"];
                this.columnDirection = base.Columns["Direction"];
                this.columnSight = base.Columns["Sight"];
                this.columnHit = base.Columns["Hit"];
                this.columnEntityForce = base.Columns["EntityForce"];
                this.columnEntityLocation = base.Columns["EntityLocation"];
                this.columnEntityOrigin = base.Columns["EntityOrigin"];
                this.columnLaseOriginator = base.Columns["LaseOriginator"];
                this.columnTerrainType = base.Columns["TerrainType"];
                this.columnTerrainFile = base.Columns["TerrainFile"];
                this.columnZone = base.Columns["Zone"];
                this.columnZoneLetter = base.Columns["ZoneLetter"];
                this.columnEasting = base.Columns["Easting"];
                this.columnNorthing = base.Columns["Northing"];
                this.columnTBDWidth = base.Columns["TBDWidth"];
                this.columnTBDLong = base.Columns["TBDLong"];
                this.columnDatum = base.Columns["Datum"];
                this.columnDatumID = base.Columns["DatumID"];
                this.columnDetonationRange = base.Columns["DetonationRange"];
                this.columnMunitionName = base.Columns["MunitionName"];
                // MunitionType is a different column from strMunitionType bound earlier, so both
                // fields exist side by side and may point at different columns. Only the exact
                // strings decide which column each field receives.
                this.columnMunitionType = base.Columns["MunitionType"];
                this.columnDamage = base.Columns["Damage"];
                this.columnRange = base.Columns["Range"];
                this.columnBCISData = base.Columns["BCISData"];
                this.columnBurstType = base.Columns["BurstType"];
                this.columnResult = base.Columns["Result"];
                this.columnNumberOfParts = base.Columns["NumberOfParts"];
                this.columnMunitionID = base.Columns["MunitionID"];
                this.columnArticulationPartType = base.Columns["ArticulationPartType"];
                this.columnAttackerID = base.Columns["AttackerID"];
                this.columnEventID = base.Columns["EventID"];
                this.columnEntityType = base.Columns["EntityType"];
                this.columnEntityGuise = base.Columns["EntityGuise"];
                this.columnEntityAppearance = base.Columns["EntityAppearance"];
                this.columnEntityOrientation = base.Columns["EntityOrientation"];
                this.columnEntityVelocity = base.Columns["EntityVelocity"];
                this.columnReckoning = base.Columns["Reckoning"];
                // NumberOfArticulations, ArticulationParameterTypes,
                // NumberOfArticulationParameters and ArticulationParameters are bound as four
                // independent columns. No count column is compared here with the data in the
                // column it sits next to.
                this.columnNumberOfArticulations = base.Columns["NumberOfArticulations"];
                this.columnArticulationParameterTypes = base.Columns["ArticulationParameterTypes"];
                this.columnNumberOfArticulationParameters = base.Columns["NumberOfArticulationParameters"];
                this.columnArticulationParameters = base.Columns["ArticulationParameters"];
                this.columnEntityBumperID = base.Columns["EntityBumperID"];
                this.columnDetonationLocation = base.Columns["DetonationLocation"];
                this.columnSightID = base.Columns["SightID"];
                this.columnTrackingOnOff = base.Columns["TrackingOnOff"];
                this.columnWeaponType = base.Columns["WeaponType"];
                this.columnTrigger = base.Columns["Trigger"];
                this.columnPauseResume = base.Columns["PauseResume"];
                this.columnFiringObjectMarking = base.Columns["FiringObjectMarking"];
                this.columnFiringObjectForce = base.Columns["FiringObjectForce"];
                this.columnTargetObjectType = base.Columns["TargetObjectType"];
                this.columnTargetObjectMarking = base.Columns["TargetObjectMarking"];
                this.columnTargetObjectForce = base.Columns["TargetObjectForce"];
                // TargetObjectId is unrelated in name to strFiringObjectId, so whether one of them
                // is bound says nothing about the other. Each one is null or set depending only on
                // its own lookup.
                this.columnTargetObjectId = base.Columns["TargetObjectId"];
                this.columnEnumeration = base.Columns["Enumeration"];
                this.columnSteeringPosition = base.Columns["SteeringPosition"];
                this.columnAcceleratorPosition = base.Columns["AcceleratorPosition"];
                this.columnBrakePosition = base.Columns["BrakePosition"];
                // After this last lookup, every field set above holds either the matching column
                // object or null. A second call repeats the same lookups and overwrites each
                // field, so while the collection is unchanged, calling InitVars again gives the
                // same result.
                this.columnTransmissionGear = base.Columns["TransmissionGear"];
            }
        }
    }
}
#pragma warning restore 1591
