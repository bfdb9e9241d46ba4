namespace WarfareDatasetLib {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("MoutDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class MoutDataSet : global::System.Data.DataSet {
        
        private EventDataTable tableEvent;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MoutDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected MoutDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Event"] != null)) {
                    base.Tables.Add(new EventDataTable(ds.Tables["Event"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EventDataTable Event {
            get {
                return this.tableEvent;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            MoutDataSet cln = ((MoutDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.Reset();
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            ds.ReadXml(reader);
            if ((ds.Tables["Event"] != null)) {
                base.Tables.Add(new EventDataTable(ds.Tables["Event"]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableEvent = ((EventDataTable)(base.Tables["Event"]));
            if ((initTable == true)) {
                if ((this.tableEvent != null)) {
                    this.tableEvent.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "MoutDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MoutDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableEvent = new EventDataTable();
            base.Tables.Add(this.tableEvent);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            MoutDataSet ds = new MoutDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EventDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnnIdentifier;
            
            private global::System.Data.DataColumn columnstrTimeline;
            
            private global::System.Data.DataColumn columnDateTime;
            
            private global::System.Data.DataColumn columndTime;
            
            private global::System.Data.DataColumn columnstrName;
            
            private global::System.Data.DataColumn columnstrNote;
            
            private global::System.Data.DataColumn columnnColor;
            
            private global::System.Data.DataColumn columnnClassHandle;
            
            private global::System.Data.DataColumn columnstrFiringObjectId;
            
            private global::System.Data.DataColumn columnstrFiringObjectType;
            
            private global::System.Data.DataColumn columnnQuantityFired;
            
            private global::System.Data.DataColumn columnstrMunitionType;
            
            private global::System.Data.DataColumn columnstrDetonationResult;
            
            private global::System.Data.DataColumn columnMessageTypeID;
            
            private global::System.Data.DataColumn columnButtonID;
            
            private global::System.Data.DataColumn columnSourceID;
            
            private global::System.Data.DataColumn columnState;
            
            private global::System.Data.DataColumn columnValue;
            
            private global::System.Data.DataColumn columnEntityID;
            
            private global::System.Data.DataColumn columnFrameDelayActive;
            
            private global::System.Data.DataColumn columnArtifactActive;
            
            private global::System.Data.DataColumn columnFrameDelay;
            
            private global::System.Data.DataColumn columnPercentofArtifacting;
            
            private global::System.Data.DataColumn columnNetworkLatency;
            
            private global::System.Data.DataColumn columnKind;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnAmmoType;
            
            private global::System.Data.DataColumn columnRoundQuantity;
            
            private global::System.Data.DataColumn columnAcknowledgedFieldOne;
            
            private global::System.Data.DataColumn columnAcknowledgedFieldTwo;
            
            private global::System.Data.DataColumn columnProblemCode;
            
            private global::System.Data.DataColumn columnProblemState;
            
            private global::System.Data.DataColumn columnDistance;
            
            private global::System.Data.DataColumn columnBatteryVoltage;
            
            private global::System.Data.DataColumn columnFuelLevel;
            
            private global::System.Data.DataColumn columnLocation;
            
            private global::System.Data.DataColumn columnOrientation;
            
            private global::System.Data.DataColumn columnVelocity;
            
            private global::System.Data.DataColumn columnAcceleration;
            
            private global::System.Data.DataColumn columnAngularVelocity;
            
            private global::System.Data.DataColumn columnTurnRate;
            
            private global::System.Data.DataColumn columnOwnHeading;
            
            private global::System.Data.DataColumn columnEngineSpeed;
            
            private global::System.Data.DataColumn columnVehicleSpeed;
            
            private global::System.Data.DataColumn columnAzimuth;
            
            private global::System.Data.DataColumn columnAzimuthRate;
            
            private global::System.Data.DataColumn columnElevation;
            
            private global::System.Data.DataColumn columnElevationRate;
            
            private global::System.Data.DataColumn columnRoll;
            
            private global::System.Data.DataColumn columnHorizontal;
            
            private global::System.Data.DataColumn columnVertical;
            
            private global::System.Data.DataColumn columnControl;
            
            private global::System.Data.DataColumn columnFOVHorizontalAngle;
            
            private global::System.Data.DataColumn columnFOVVerticalAngle;
            
            private global::System.Data.DataColumn columnPowerMode;
            
            private global::System.Data.DataColumn columnSensorMode;
            
            private global::System.Data.DataColumn columnBrightness;
            
            private global::System.Data.DataColumn columnContrast;
            
            private global::System.Data.DataColumn columnFocus;
            
            private global::System.Data.DataColumn columnIRMode;
            
            private global::System.Data.DataColumn columnReticle;
            
            private global::System.Data.DataColumn columnSymbolBrightness;
            
            private global::System.Data.DataColumn columnReticleBrightness;
            
            private global::System.Data.DataColumn columnZoom;
            
            private global::System.Data.DataColumn columnFrameIntegration;
            
            private global::System.Data.DataColumn columnOilPressure;
            
            private global::System.Data.DataColumn columnCoolantTemperature;
            
            private global::System.Data.DataColumn columnLoaderStatus;
            
            private global::System.Data.DataColumn columnRemainingRounds;
            
            private global::System.Data.DataColumn columnWeapon;
            
            private global::System.Data.DataColumn columnPacketType;
            
            private global::System.Data.DataColumn columnPacketSize;
            
            private global::System.Data.DataColumn columnSequenceNumber;
            
            private global::System.Data.DataColumn columnSequencePad;
            
            private global::System.Data.DataColumn columnSender;
            
            private global::System.Data.DataColumn columnSenderPad;
            
            private global::System.Data.DataColumn columnPriority;
            
            private global::System.Data.DataColumn columnTargetQuantity;
            
            private global::System.Data.DataColumn columnTarget;
            
            private global::System.Data.DataColumn columnTargetPad;
            
            private global::System.Data.DataColumn columnTargetIDField;
            
            private global::System.Data.DataColumn columnTargetType;
            
            private global::System.Data.DataColumn columnSubTargetType;
            
            private global::System.Data.DataColumn columnSPCTargetType;
            
            private global::System.Data.DataColumn columnActionType;
            
            private global::System.Data.DataColumn columnActionPad;
            
            private global::System.Data.DataColumn columnScreenNumber;
            
            private global::System.Data.DataColumn columnText;
            
            private global::System.Data.DataColumn columnControlMode;
            
            private global::System.Data.DataColumn columnSequenceMode;
            
            private global::System.Data.DataColumn columnScreenPosition;
            
            private global::System.Data.DataColumn columnSiteID;
            
            private global::System.Data.DataColumn columnHostID;
            
            private global::System.Data.DataColumn columnNumberofPoints;
            
            private global::System.Data.DataColumn columnPositions;
            
            private global::System.Data.DataColumn columnRobot;
            
            private global::System.Data.DataColumn columnContact;
            
            private global::System.Data.DataColumn columnContactStatus;
            
            private global::System.Data.DataColumn columnDistanceToContact;
            
            private global::System.Data.DataColumn columnCertaintyLevel;
            
            private global::System.Data.DataColumn columnIdentifiedContacts;
            
            private global::System.Data.DataColumn columnHoldReturnFire;
            
            private global::System.Data.DataColumn columnEngageLevel;
            
            private global::System.Data.DataColumn columnBehaviorName;
            
            private global::System.Data.DataColumn columnBehaviorID;
            
            private global::System.Data.DataColumn columnValidBehaviors;
            
            private global::System.Data.DataColumn columnNumberOfBehaviors;
            
            private global::System.Data.DataColumn columnDefaultBehaviors;
            
            private global::System.Data.DataColumn columnDefaultBehaviorValues;
            
            private global::System.Data.DataColumn columnNumberOfDefaultBehaviors;
            
            private global::System.Data.DataColumn columnRequestor;
            
            private global::System.Data.DataColumn columnBehaviorTaskID;
            
            private global::System.Data.DataColumn columnExpansion;
            
            private global::System.Data.DataColumn columnOperator;
            
            private global::System.Data.DataColumn columnResponse;
            
            private global::System.Data.DataColumn columnReason;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnDestinationID;
            
            private global::System.Data.DataColumn columnSensorID;
            
            private global::System.Data.DataColumn columnZoomLevel;
            
            private global::System.Data.DataColumn columnArticulationRotation;
            
            private global::System.Data.DataColumn columnLaseEvent;
            
            private global::System.Data.DataColumn columnOrigin;
            
            private global::System.Data.DataColumn columnDirection;
            
            private global::System.Data.DataColumn columnSight;
            
            private global::System.Data.DataColumn columnHit;
            
            private global::System.Data.DataColumn columnEntityForce;
            
            private global::System.Data.DataColumn columnEntityLocation;
            
            private global::System.Data.DataColumn columnEntityOrigin;
            
            private global::System.Data.DataColumn columnLaseOriginator;
            
            private global::System.Data.DataColumn columnTerrainType;
            
            private global::System.Data.DataColumn columnTerrainFile;
            
            private global::System.Data.DataColumn columnZone;
            
            private global::System.Data.DataColumn columnZoneLetter;
            
            private global::System.Data.DataColumn columnEasting;
            
            private global::System.Data.DataColumn columnNorthing;
            
            private global::System.Data.DataColumn columnTBDWidth;
            
            private global::System.Data.DataColumn columnTBDLong;
            
            private global::System.Data.DataColumn columnDatum;
            
            private global::System.Data.DataColumn columnDatumID;
            
            private global::System.Data.DataColumn columnDetonationRange;
            
            private global::System.Data.DataColumn columnMunitionName;
            
            private global::System.Data.DataColumn columnMunitionType;
            
            private global::System.Data.DataColumn columnDamage;
            
            private global::System.Data.DataColumn columnRange;
            
            private global::System.Data.DataColumn columnBCISData;
            
            private global::System.Data.DataColumn columnBurstType;
            
            private global::System.Data.DataColumn columnResult;
            
            private global::System.Data.DataColumn columnNumberOfParts;
            
            private global::System.Data.DataColumn columnMunitionID;
            
            private global::System.Data.DataColumn columnArticulationPartType;
            
            private global::System.Data.DataColumn columnAttackerID;
            
            private global::System.Data.DataColumn columnEventID;
            
            private global::System.Data.DataColumn columnEntityType;
            
            private global::System.Data.DataColumn columnEntityGuise;
            
            private global::System.Data.DataColumn columnEntityAppearance;
            
            private global::System.Data.DataColumn columnEntityOrientation;
            
            private global::System.Data.DataColumn columnEntityVelocity;
            
            private global::System.Data.DataColumn columnReckoning;
            
            private global::System.Data.DataColumn columnNumberOfArticulations;
            
            private global::System.Data.DataColumn columnArticulationParameterTypes;
            
            private global::System.Data.DataColumn columnNumberOfArticulationParameters;
            
            private global::System.Data.DataColumn columnArticulationParameters;
            
            private global::System.Data.DataColumn columnEntityBumperID;
            
            private global::System.Data.DataColumn columnDetonationLocation;
            
            private global::System.Data.DataColumn columnSightID;
            
            private global::System.Data.DataColumn columnTrackingOnOff;
            
            private global::System.Data.DataColumn columnWeaponType;
            
            private global::System.Data.DataColumn columnTrigger;
            
            private global::System.Data.DataColumn columnPauseResume;
            
            private global::System.Data.DataColumn columnFiringObjectMarking;
            
            private global::System.Data.DataColumn columnFiringObjectForce;
            
            private global::System.Data.DataColumn columnTargetObjectType;
            
            private global::System.Data.DataColumn columnTargetObjectMarking;
            
            private global::System.Data.DataColumn columnTargetObjectForce;
            
            private global::System.Data.DataColumn columnTargetObjectId;
            
            private global::System.Data.DataColumn columnEnumeration;
            
            private global::System.Data.DataColumn columnSteeringPosition;
            
            private global::System.Data.DataColumn columnAcceleratorPosition;
            
            private global::System.Data.DataColumn columnBrakePosition;
            
            private global::System.Data.DataColumn columnTransmissionGear;
            
            public event EventRowChangeEventHandler EventRowChanging;
            
            public event EventRowChangeEventHandler EventRowChanged;
            
            public event EventRowChangeEventHandler EventRowDeleting;
            
            public event EventRowChangeEventHandler EventRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventDataTable() {
                this.TableName = "Event";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EventDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected EventDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nIdentifierColumn {
                get {
                    return this.columnnIdentifier;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn strTimelineColumn {
                get {
                    return this.columnstrTimeline;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateTimeColumn {
                get {
                    return this.columnDateTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dTimeColumn {
                get {
                    return this.columndTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn strNameColumn {
                get {
                    return this.columnstrName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn strNoteColumn {
                get {
                    return this.columnstrNote;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nColorColumn {
                get {
                    return this.columnnColor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nClassHandleColumn {
                get {
                    return this.columnnClassHandle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn strFiringObjectIdColumn {
                get {
                    return this.columnstrFiringObjectId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn strFiringObjectTypeColumn {
                get {
                    return this.columnstrFiringObjectType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nQuantityFiredColumn {
                get {
                    return this.columnnQuantityFired;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn strMunitionTypeColumn {
                get {
                    return this.columnstrMunitionType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn strDetonationResultColumn {
                get {
                    return this.columnstrDetonationResult;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MessageTypeIDColumn {
                get {
                    return this.columnMessageTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ButtonIDColumn {
                get {
                    return this.columnButtonID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SourceIDColumn {
                get {
                    return this.columnSourceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StateColumn {
                get {
                    return this.columnState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntityIDColumn {
                get {
                    return this.columnEntityID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FrameDelayActiveColumn {
                get {
                    return this.columnFrameDelayActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArtifactActiveColumn {
                get {
                    return this.columnArtifactActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FrameDelayColumn {
                get {
                    return this.columnFrameDelay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentofArtifactingColumn {
                get {
                    return this.columnPercentofArtifacting;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NetworkLatencyColumn {
                get {
                    return this.columnNetworkLatency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KindColumn {
                get {
                    return this.columnKind;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmmoTypeColumn {
                get {
                    return this.columnAmmoType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoundQuantityColumn {
                get {
                    return this.columnRoundQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AcknowledgedFieldOneColumn {
                get {
                    return this.columnAcknowledgedFieldOne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AcknowledgedFieldTwoColumn {
                get {
                    return this.columnAcknowledgedFieldTwo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProblemCodeColumn {
                get {
                    return this.columnProblemCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProblemStateColumn {
                get {
                    return this.columnProblemState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DistanceColumn {
                get {
                    return this.columnDistance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatteryVoltageColumn {
                get {
                    return this.columnBatteryVoltage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FuelLevelColumn {
                get {
                    return this.columnFuelLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocationColumn {
                get {
                    return this.columnLocation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrientationColumn {
                get {
                    return this.columnOrientation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VelocityColumn {
                get {
                    return this.columnVelocity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccelerationColumn {
                get {
                    return this.columnAcceleration;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AngularVelocityColumn {
                get {
                    return this.columnAngularVelocity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TurnRateColumn {
                get {
                    return this.columnTurnRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OwnHeadingColumn {
                get {
                    return this.columnOwnHeading;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EngineSpeedColumn {
                get {
                    return this.columnEngineSpeed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VehicleSpeedColumn {
                get {
                    return this.columnVehicleSpeed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AzimuthColumn {
                get {
                    return this.columnAzimuth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AzimuthRateColumn {
                get {
                    return this.columnAzimuthRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElevationColumn {
                get {
                    return this.columnElevation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElevationRateColumn {
                get {
                    return this.columnElevationRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RollColumn {
                get {
                    return this.columnRoll;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HorizontalColumn {
                get {
                    return this.columnHorizontal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VerticalColumn {
                get {
                    return this.columnVertical;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ControlColumn {
                get {
                    return this.columnControl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FOVHorizontalAngleColumn {
                get {
                    return this.columnFOVHorizontalAngle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FOVVerticalAngleColumn {
                get {
                    return this.columnFOVVerticalAngle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PowerModeColumn {
                get {
                    return this.columnPowerMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SensorModeColumn {
                get {
                    return this.columnSensorMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrightnessColumn {
                get {
                    return this.columnBrightness;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContrastColumn {
                get {
                    return this.columnContrast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FocusColumn {
                get {
                    return this.columnFocus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IRModeColumn {
                get {
                    return this.columnIRMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReticleColumn {
                get {
                    return this.columnReticle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SymbolBrightnessColumn {
                get {
                    return this.columnSymbolBrightness;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReticleBrightnessColumn {
                get {
                    return this.columnReticleBrightness;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZoomColumn {
                get {
                    return this.columnZoom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FrameIntegrationColumn {
                get {
                    return this.columnFrameIntegration;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OilPressureColumn {
                get {
                    return this.columnOilPressure;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CoolantTemperatureColumn {
                get {
                    return this.columnCoolantTemperature;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoaderStatusColumn {
                get {
                    return this.columnLoaderStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemainingRoundsColumn {
                get {
                    return this.columnRemainingRounds;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeaponColumn {
                get {
                    return this.columnWeapon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PacketTypeColumn {
                get {
                    return this.columnPacketType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PacketSizeColumn {
                get {
                    return this.columnPacketSize;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequenceNumberColumn {
                get {
                    return this.columnSequenceNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequencePadColumn {
                get {
                    return this.columnSequencePad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SenderColumn {
                get {
                    return this.columnSender;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SenderPadColumn {
                get {
                    return this.columnSenderPad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriorityColumn {
                get {
                    return this.columnPriority;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetQuantityColumn {
                get {
                    return this.columnTargetQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetColumn {
                get {
                    return this.columnTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetPadColumn {
                get {
                    return this.columnTargetPad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetIDFieldColumn {
                get {
                    return this.columnTargetIDField;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetTypeColumn {
                get {
                    return this.columnTargetType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubTargetTypeColumn {
                get {
                    return this.columnSubTargetType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SPCTargetTypeColumn {
                get {
                    return this.columnSPCTargetType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActionTypeColumn {
                get {
                    return this.columnActionType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActionPadColumn {
                get {
                    return this.columnActionPad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScreenNumberColumn {
                get {
                    return this.columnScreenNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TextColumn {
                get {
                    return this.columnText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ControlModeColumn {
                get {
                    return this.columnControlMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequenceModeColumn {
                get {
                    return this.columnSequenceMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScreenPositionColumn {
                get {
                    return this.columnScreenPosition;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiteIDColumn {
                get {
                    return this.columnSiteID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HostIDColumn {
                get {
                    return this.columnHostID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberofPointsColumn {
                get {
                    return this.columnNumberofPoints;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositionsColumn {
                get {
                    return this.columnPositions;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RobotColumn {
                get {
                    return this.columnRobot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactColumn {
                get {
                    return this.columnContact;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactStatusColumn {
                get {
                    return this.columnContactStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DistanceToContactColumn {
                get {
                    return this.columnDistanceToContact;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CertaintyLevelColumn {
                get {
                    return this.columnCertaintyLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdentifiedContactsColumn {
                get {
                    return this.columnIdentifiedContacts;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HoldReturnFireColumn {
                get {
                    return this.columnHoldReturnFire;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EngageLevelColumn {
                get {
                    return this.columnEngageLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BehaviorNameColumn {
                get {
                    return this.columnBehaviorName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BehaviorIDColumn {
                get {
                    return this.columnBehaviorID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValidBehaviorsColumn {
                get {
                    return this.columnValidBehaviors;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfBehaviorsColumn {
                get {
                    return this.columnNumberOfBehaviors;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultBehaviorsColumn {
                get {
                    return this.columnDefaultBehaviors;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultBehaviorValuesColumn {
                get {
                    return this.columnDefaultBehaviorValues;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfDefaultBehaviorsColumn {
                get {
                    return this.columnNumberOfDefaultBehaviors;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RequestorColumn {
                get {
                    return this.columnRequestor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BehaviorTaskIDColumn {
                get {
                    return this.columnBehaviorTaskID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExpansionColumn {
                get {
                    return this.columnExpansion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OperatorColumn {
                get {
                    return this.columnOperator;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResponseColumn {
                get {
                    return this.columnResponse;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReasonColumn {
                get {
                    return this.columnReason;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DestinationIDColumn {
                get {
                    return this.columnDestinationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SensorIDColumn {
                get {
                    return this.columnSensorID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZoomLevelColumn {
                get {
                    return this.columnZoomLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArticulationRotationColumn {
                get {
                    return this.columnArticulationRotation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LaseEventColumn {
                get {
                    return this.columnLaseEvent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OriginColumn {
                get {
                    return this.columnOrigin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DirectionColumn {
                get {
                    return this.columnDirection;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SightColumn {
                get {
                    return this.columnSight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HitColumn {
                get {
                    return this.columnHit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntityForceColumn {
                get {
                    return this.columnEntityForce;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntityLocationColumn {
                get {
                    return this.columnEntityLocation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntityOriginColumn {
                get {
                    return this.columnEntityOrigin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LaseOriginatorColumn {
                get {
                    return this.columnLaseOriginator;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TerrainTypeColumn {
                get {
                    return this.columnTerrainType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TerrainFileColumn {
                get {
                    return this.columnTerrainFile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZoneColumn {
                get {
                    return this.columnZone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZoneLetterColumn {
                get {
                    return this.columnZoneLetter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EastingColumn {
                get {
                    return this.columnEasting;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NorthingColumn {
                get {
                    return this.columnNorthing;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TBDWidthColumn {
                get {
                    return this.columnTBDWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TBDLongColumn {
                get {
                    return this.columnTBDLong;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumColumn {
                get {
                    return this.columnDatum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumIDColumn {
                get {
                    return this.columnDatumID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetonationRangeColumn {
                get {
                    return this.columnDetonationRange;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MunitionNameColumn {
                get {
                    return this.columnMunitionName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MunitionTypeColumn {
                get {
                    return this.columnMunitionType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DamageColumn {
                get {
                    return this.columnDamage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangeColumn {
                get {
                    return this.columnRange;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BCISDataColumn {
                get {
                    return this.columnBCISData;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BurstTypeColumn {
                get {
                    return this.columnBurstType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResultColumn {
                get {
                    return this.columnResult;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfPartsColumn {
                get {
                    return this.columnNumberOfParts;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MunitionIDColumn {
                get {
                    return this.columnMunitionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArticulationPartTypeColumn {
                get {
                    return this.columnArticulationPartType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttackerIDColumn {
                get {
                    return this.columnAttackerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EventIDColumn {
                get {
                    return this.columnEventID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntityTypeColumn {
                get {
                    return this.columnEntityType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntityGuiseColumn {
                get {
                    return this.columnEntityGuise;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntityAppearanceColumn {
                get {
                    return this.columnEntityAppearance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntityOrientationColumn {
                get {
                    return this.columnEntityOrientation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntityVelocityColumn {
                get {
                    return this.columnEntityVelocity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReckoningColumn {
                get {
                    return this.columnReckoning;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfArticulationsColumn {
                get {
                    return this.columnNumberOfArticulations;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArticulationParameterTypesColumn {
                get {
                    return this.columnArticulationParameterTypes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfArticulationParametersColumn {
                get {
                    return this.columnNumberOfArticulationParameters;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArticulationParametersColumn {
                get {
                    return this.columnArticulationParameters;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntityBumperIDColumn {
                get {
                    return this.columnEntityBumperID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetonationLocationColumn {
                get {
                    return this.columnDetonationLocation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SightIDColumn {
                get {
                    return this.columnSightID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrackingOnOffColumn {
                get {
                    return this.columnTrackingOnOff;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeaponTypeColumn {
                get {
                    return this.columnWeaponType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TriggerColumn {
                get {
                    return this.columnTrigger;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PauseResumeColumn {
                get {
                    return this.columnPauseResume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FiringObjectMarkingColumn {
                get {
                    return this.columnFiringObjectMarking;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FiringObjectForceColumn {
                get {
                    return this.columnFiringObjectForce;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetObjectTypeColumn {
                get {
                    return this.columnTargetObjectType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetObjectMarkingColumn {
                get {
                    return this.columnTargetObjectMarking;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetObjectForceColumn {
                get {
                    return this.columnTargetObjectForce;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetObjectIdColumn {
                get {
                    return this.columnTargetObjectId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnumerationColumn {
                get {
                    return this.columnEnumeration;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SteeringPositionColumn {
                get {
                    return this.columnSteeringPosition;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AcceleratorPositionColumn {
                get {
                    return this.columnAcceleratorPosition;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BrakePositionColumn {
                get {
                    return this.columnBrakePosition;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransmissionGearColumn {
                get {
                    return this.columnTransmissionGear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventRow this[int index] {
                get {
                    return ((EventRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddEventRow(EventRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventRow FindBynIdentifier(int nIdentifier) {
                return ((EventRow)(this.Rows.Find(new object[] {
                            nIdentifier})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                EventDataTable cln = ((EventDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EventDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventRow NewEventRow() {
                return ((EventRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EventRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EventRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EventRowChanged != null)) {
                    this.EventRowChanged(this, new EventRowChangeEvent(((EventRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EventRowChanging != null)) {
                    this.EventRowChanging(this, new EventRowChangeEvent(((EventRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EventRowDeleted != null)) {
                    this.EventRowDeleted(this, new EventRowChangeEvent(((EventRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EventRowDeleting != null)) {
                    this.EventRowDeleting(this, new EventRowChangeEvent(((EventRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveEventRow(EventRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnIdentifier = new global::System.Data.DataColumn("nIdentifier", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnIdentifier);
                this.columnstrTimeline = new global::System.Data.DataColumn("strTimeline", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrTimeline);
                this.columnDateTime = new global::System.Data.DataColumn("DateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateTime);
                this.columndTime = new global::System.Data.DataColumn("dTime", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndTime);
                this.columnstrName = new global::System.Data.DataColumn("strName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrName);
                this.columnstrNote = new global::System.Data.DataColumn("strNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrNote);
                this.columnnColor = new global::System.Data.DataColumn("nColor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnColor);
                this.columnnClassHandle = new global::System.Data.DataColumn("nClassHandle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnClassHandle);
                this.columnstrFiringObjectId = new global::System.Data.DataColumn("strFiringObjectId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrFiringObjectId);
                this.columnstrFiringObjectType = new global::System.Data.DataColumn("strFiringObjectType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrFiringObjectType);
                this.columnnQuantityFired = new global::System.Data.DataColumn("nQuantityFired", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnQuantityFired);
                this.columnstrMunitionType = new global::System.Data.DataColumn("strMunitionType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrMunitionType);
                this.columnstrDetonationResult = new global::System.Data.DataColumn("strDetonationResult", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrDetonationResult);
                this.columnMessageTypeID = new global::System.Data.DataColumn("MessageTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageTypeID);
                this.columnButtonID = new global::System.Data.DataColumn("ButtonID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnButtonID);
                this.columnSourceID = new global::System.Data.DataColumn("SourceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceID);
                this.columnState = new global::System.Data.DataColumn("State", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnEntityID = new global::System.Data.DataColumn("EntityID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityID);
                this.columnFrameDelayActive = new global::System.Data.DataColumn("FrameDelayActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrameDelayActive);
                this.columnArtifactActive = new global::System.Data.DataColumn("ArtifactActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArtifactActive);
                this.columnFrameDelay = new global::System.Data.DataColumn("FrameDelay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrameDelay);
                this.columnPercentofArtifacting = new global::System.Data.DataColumn("PercentofArtifacting", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentofArtifacting);
                this.columnNetworkLatency = new global::System.Data.DataColumn("NetworkLatency", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetworkLatency);
                this.columnKind = new global::System.Data.DataColumn("Kind", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKind);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnAmmoType = new global::System.Data.DataColumn("AmmoType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmmoType);
                this.columnRoundQuantity = new global::System.Data.DataColumn("RoundQuantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoundQuantity);
                this.columnAcknowledgedFieldOne = new global::System.Data.DataColumn("AcknowledgedFieldOne", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcknowledgedFieldOne);
                this.columnAcknowledgedFieldTwo = new global::System.Data.DataColumn("AcknowledgedFieldTwo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcknowledgedFieldTwo);
                this.columnProblemCode = new global::System.Data.DataColumn("ProblemCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProblemCode);
                this.columnProblemState = new global::System.Data.DataColumn("ProblemState", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProblemState);
                this.columnDistance = new global::System.Data.DataColumn("Distance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDistance);
                this.columnBatteryVoltage = new global::System.Data.DataColumn("BatteryVoltage", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryVoltage);
                this.columnFuelLevel = new global::System.Data.DataColumn("FuelLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFuelLevel);
                this.columnLocation = new global::System.Data.DataColumn("Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocation);
                this.columnOrientation = new global::System.Data.DataColumn("Orientation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrientation);
                this.columnVelocity = new global::System.Data.DataColumn("Velocity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVelocity);
                this.columnAcceleration = new global::System.Data.DataColumn("Acceleration", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcceleration);
                this.columnAngularVelocity = new global::System.Data.DataColumn("AngularVelocity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAngularVelocity);
                this.columnTurnRate = new global::System.Data.DataColumn("TurnRate", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnRate);
                this.columnOwnHeading = new global::System.Data.DataColumn("OwnHeading", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnHeading);
                this.columnEngineSpeed = new global::System.Data.DataColumn("EngineSpeed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEngineSpeed);
                this.columnVehicleSpeed = new global::System.Data.DataColumn("VehicleSpeed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehicleSpeed);
                this.columnAzimuth = new global::System.Data.DataColumn("Azimuth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAzimuth);
                this.columnAzimuthRate = new global::System.Data.DataColumn("AzimuthRate", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAzimuthRate);
                this.columnElevation = new global::System.Data.DataColumn("Elevation", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElevation);
                this.columnElevationRate = new global::System.Data.DataColumn("ElevationRate", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElevationRate);
                this.columnRoll = new global::System.Data.DataColumn("Roll", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoll);
                this.columnHorizontal = new global::System.Data.DataColumn("Horizontal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHorizontal);
                this.columnVertical = new global::System.Data.DataColumn("Vertical", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVertical);
                this.columnControl = new global::System.Data.DataColumn("Control", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControl);
                this.columnFOVHorizontalAngle = new global::System.Data.DataColumn("FOVHorizontalAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFOVHorizontalAngle);
                this.columnFOVVerticalAngle = new global::System.Data.DataColumn("FOVVerticalAngle", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFOVVerticalAngle);
                this.columnPowerMode = new global::System.Data.DataColumn("PowerMode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerMode);
                this.columnSensorMode = new global::System.Data.DataColumn("SensorMode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSensorMode);
                this.columnBrightness = new global::System.Data.DataColumn("Brightness", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrightness);
                this.columnContrast = new global::System.Data.DataColumn("Contrast", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContrast);
                this.columnFocus = new global::System.Data.DataColumn("Focus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFocus);
                this.columnIRMode = new global::System.Data.DataColumn("IRMode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIRMode);
                this.columnReticle = new global::System.Data.DataColumn("Reticle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReticle);
                this.columnSymbolBrightness = new global::System.Data.DataColumn("SymbolBrightness", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSymbolBrightness);
                this.columnReticleBrightness = new global::System.Data.DataColumn("ReticleBrightness", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReticleBrightness);
                this.columnZoom = new global::System.Data.DataColumn("Zoom", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZoom);
                this.columnFrameIntegration = new global::System.Data.DataColumn("FrameIntegration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrameIntegration);
                this.columnOilPressure = new global::System.Data.DataColumn("OilPressure", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOilPressure);
                this.columnCoolantTemperature = new global::System.Data.DataColumn("CoolantTemperature", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoolantTemperature);
                this.columnLoaderStatus = new global::System.Data.DataColumn("LoaderStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoaderStatus);
                this.columnRemainingRounds = new global::System.Data.DataColumn("RemainingRounds", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemainingRounds);
                this.columnWeapon = new global::System.Data.DataColumn("Weapon", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeapon);
                this.columnPacketType = new global::System.Data.DataColumn("PacketType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPacketType);
                this.columnPacketSize = new global::System.Data.DataColumn("PacketSize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPacketSize);
                this.columnSequenceNumber = new global::System.Data.DataColumn("SequenceNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceNumber);
                this.columnSequencePad = new global::System.Data.DataColumn("SequencePad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequencePad);
                this.columnSender = new global::System.Data.DataColumn("Sender", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSender);
                this.columnSenderPad = new global::System.Data.DataColumn("SenderPad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSenderPad);
                this.columnPriority = new global::System.Data.DataColumn("Priority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriority);
                this.columnTargetQuantity = new global::System.Data.DataColumn("TargetQuantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetQuantity);
                this.columnTarget = new global::System.Data.DataColumn("Target", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTarget);
                this.columnTargetPad = new global::System.Data.DataColumn("TargetPad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetPad);
                this.columnTargetIDField = new global::System.Data.DataColumn("TargetIDField", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetIDField);
                this.columnTargetType = new global::System.Data.DataColumn("TargetType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetType);
                this.columnSubTargetType = new global::System.Data.DataColumn("SubTargetType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubTargetType);
                this.columnSPCTargetType = new global::System.Data.DataColumn("SPCTargetType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSPCTargetType);
                this.columnActionType = new global::System.Data.DataColumn("ActionType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActionType);
                this.columnActionPad = new global::System.Data.DataColumn("ActionPad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActionPad);
                this.columnScreenNumber = new global::System.Data.DataColumn("ScreenNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScreenNumber);
                this.columnText = new global::System.Data.DataColumn("Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnText);
                this.columnControlMode = new global::System.Data.DataColumn("ControlMode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControlMode);
                this.columnSequenceMode = new global::System.Data.DataColumn("SequenceMode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceMode);
                this.columnScreenPosition = new global::System.Data.DataColumn("ScreenPosition", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScreenPosition);
                this.columnSiteID = new global::System.Data.DataColumn("SiteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiteID);
                this.columnHostID = new global::System.Data.DataColumn("HostID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHostID);
                this.columnNumberofPoints = new global::System.Data.DataColumn("NumberofPoints", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberofPoints);
                this.columnPositions = new global::System.Data.DataColumn("Positions", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositions);
                this.columnRobot = new global::System.Data.DataColumn("Robot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRobot);
                this.columnContact = new global::System.Data.DataColumn("Contact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContact);
                this.columnContactStatus = new global::System.Data.DataColumn("ContactStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactStatus);
                this.columnDistanceToContact = new global::System.Data.DataColumn("DistanceToContact", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDistanceToContact);
                this.columnCertaintyLevel = new global::System.Data.DataColumn("CertaintyLevel", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCertaintyLevel);
                this.columnIdentifiedContacts = new global::System.Data.DataColumn("IdentifiedContacts", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdentifiedContacts);
                this.columnHoldReturnFire = new global::System.Data.DataColumn("HoldReturnFire", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoldReturnFire);
                this.columnEngageLevel = new global::System.Data.DataColumn("EngageLevel", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEngageLevel);
                this.columnBehaviorName = new global::System.Data.DataColumn("BehaviorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBehaviorName);
                this.columnBehaviorID = new global::System.Data.DataColumn("BehaviorID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBehaviorID);
                this.columnValidBehaviors = new global::System.Data.DataColumn("ValidBehaviors", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValidBehaviors);
                this.columnNumberOfBehaviors = new global::System.Data.DataColumn("NumberOfBehaviors", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfBehaviors);
                this.columnDefaultBehaviors = new global::System.Data.DataColumn("DefaultBehaviors", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultBehaviors);
                this.columnDefaultBehaviorValues = new global::System.Data.DataColumn("DefaultBehaviorValues", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultBehaviorValues);
                this.columnNumberOfDefaultBehaviors = new global::System.Data.DataColumn("NumberOfDefaultBehaviors", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfDefaultBehaviors);
                this.columnRequestor = new global::System.Data.DataColumn("Requestor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRequestor);
                this.columnBehaviorTaskID = new global::System.Data.DataColumn("BehaviorTaskID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBehaviorTaskID);
                this.columnExpansion = new global::System.Data.DataColumn("Expansion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpansion);
                this.columnOperator = new global::System.Data.DataColumn("Operator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperator);
                this.columnResponse = new global::System.Data.DataColumn("Response", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResponse);
                this.columnReason = new global::System.Data.DataColumn("Reason", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReason);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDestinationID = new global::System.Data.DataColumn("DestinationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDestinationID);
                this.columnSensorID = new global::System.Data.DataColumn("SensorID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSensorID);
                this.columnZoomLevel = new global::System.Data.DataColumn("ZoomLevel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZoomLevel);
                this.columnArticulationRotation = new global::System.Data.DataColumn("ArticulationRotation", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticulationRotation);
                this.columnLaseEvent = new global::System.Data.DataColumn("LaseEvent", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLaseEvent);
                this.columnOrigin = new global::System.Data.DataColumn("Origin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrigin);
                this.columnDirection = new global::System.Data.DataColumn("Direction", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirection);
                this.columnSight = new global::System.Data.DataColumn("Sight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSight);
                this.columnHit = new global::System.Data.DataColumn("Hit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHit);
                this.columnEntityForce = new global::System.Data.DataColumn("EntityForce", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityForce);
                this.columnEntityLocation = new global::System.Data.DataColumn("EntityLocation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityLocation);
                this.columnEntityOrigin = new global::System.Data.DataColumn("EntityOrigin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityOrigin);
                this.columnLaseOriginator = new global::System.Data.DataColumn("LaseOriginator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLaseOriginator);
                this.columnTerrainType = new global::System.Data.DataColumn("TerrainType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerrainType);
                this.columnTerrainFile = new global::System.Data.DataColumn("TerrainFile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerrainFile);
                this.columnZone = new global::System.Data.DataColumn("Zone", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZone);
                this.columnZoneLetter = new global::System.Data.DataColumn("ZoneLetter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZoneLetter);
                this.columnEasting = new global::System.Data.DataColumn("Easting", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEasting);
                this.columnNorthing = new global::System.Data.DataColumn("Northing", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorthing);
                this.columnTBDWidth = new global::System.Data.DataColumn("TBDWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBDWidth);
                this.columnTBDLong = new global::System.Data.DataColumn("TBDLong", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBDLong);
                this.columnDatum = new global::System.Data.DataColumn("Datum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatum);
                this.columnDatumID = new global::System.Data.DataColumn("DatumID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumID);
                this.columnDetonationRange = new global::System.Data.DataColumn("DetonationRange", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetonationRange);
                this.columnMunitionName = new global::System.Data.DataColumn("MunitionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMunitionName);
                this.columnMunitionType = new global::System.Data.DataColumn("MunitionType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMunitionType);
                this.columnDamage = new global::System.Data.DataColumn("Damage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDamage);
                this.columnRange = new global::System.Data.DataColumn("Range", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRange);
                this.columnBCISData = new global::System.Data.DataColumn("BCISData", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBCISData);
                this.columnBurstType = new global::System.Data.DataColumn("BurstType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBurstType);
                this.columnResult = new global::System.Data.DataColumn("Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResult);
                this.columnNumberOfParts = new global::System.Data.DataColumn("NumberOfParts", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfParts);
                this.columnMunitionID = new global::System.Data.DataColumn("MunitionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMunitionID);
                this.columnArticulationPartType = new global::System.Data.DataColumn("ArticulationPartType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticulationPartType);
                this.columnAttackerID = new global::System.Data.DataColumn("AttackerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttackerID);
                this.columnEventID = new global::System.Data.DataColumn("EventID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventID);
                this.columnEntityType = new global::System.Data.DataColumn("EntityType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityType);
                this.columnEntityGuise = new global::System.Data.DataColumn("EntityGuise", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityGuise);
                this.columnEntityAppearance = new global::System.Data.DataColumn("EntityAppearance", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityAppearance);
                this.columnEntityOrientation = new global::System.Data.DataColumn("EntityOrientation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityOrientation);
                this.columnEntityVelocity = new global::System.Data.DataColumn("EntityVelocity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityVelocity);
                this.columnReckoning = new global::System.Data.DataColumn("Reckoning", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReckoning);
                this.columnNumberOfArticulations = new global::System.Data.DataColumn("NumberOfArticulations", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfArticulations);
                this.columnArticulationParameterTypes = new global::System.Data.DataColumn("ArticulationParameterTypes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticulationParameterTypes);
                this.columnNumberOfArticulationParameters = new global::System.Data.DataColumn("NumberOfArticulationParameters", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfArticulationParameters);
                this.columnArticulationParameters = new global::System.Data.DataColumn("ArticulationParameters", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticulationParameters);
                this.columnEntityBumperID = new global::System.Data.DataColumn("EntityBumperID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntityBumperID);
                this.columnDetonationLocation = new global::System.Data.DataColumn("DetonationLocation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetonationLocation);
                this.columnSightID = new global::System.Data.DataColumn("SightID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSightID);
                this.columnTrackingOnOff = new global::System.Data.DataColumn("TrackingOnOff", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrackingOnOff);
                this.columnWeaponType = new global::System.Data.DataColumn("WeaponType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeaponType);
                this.columnTrigger = new global::System.Data.DataColumn("Trigger", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrigger);
                this.columnPauseResume = new global::System.Data.DataColumn("PauseResume", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPauseResume);
                this.columnFiringObjectMarking = new global::System.Data.DataColumn("FiringObjectMarking", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFiringObjectMarking);
                this.columnFiringObjectForce = new global::System.Data.DataColumn("FiringObjectForce", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFiringObjectForce);
                this.columnTargetObjectType = new global::System.Data.DataColumn("TargetObjectType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetObjectType);
                this.columnTargetObjectMarking = new global::System.Data.DataColumn("TargetObjectMarking", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetObjectMarking);
                this.columnTargetObjectForce = new global::System.Data.DataColumn("TargetObjectForce", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetObjectForce);
                this.columnTargetObjectId = new global::System.Data.DataColumn("TargetObjectId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetObjectId);
                this.columnEnumeration = new global::System.Data.DataColumn("Enumeration", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnumeration);
                this.columnSteeringPosition = new global::System.Data.DataColumn("SteeringPosition", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSteeringPosition);
                this.columnAcceleratorPosition = new global::System.Data.DataColumn("AcceleratorPosition", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcceleratorPosition);
                this.columnBrakePosition = new global::System.Data.DataColumn("BrakePosition", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrakePosition);
                this.columnTransmissionGear = new global::System.Data.DataColumn("TransmissionGear", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransmissionGear);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnnIdentifier}, true));
                this.columnnIdentifier.AutoIncrement = true;
                this.columnnIdentifier.AllowDBNull = false;
                this.columnnIdentifier.Unique = true;
                this.columnstrTimeline.MaxLength = 50;
                this.columnstrName.MaxLength = 50;
                this.columnstrNote.MaxLength = 255;
                this.columnstrFiringObjectId.MaxLength = 50;
                this.columnstrFiringObjectType.MaxLength = 50;
                this.columnstrMunitionType.MaxLength = 50;
                this.columnstrDetonationResult.MaxLength = 50;
                this.columnEntityID.MaxLength = 50;
                this.columnFrameDelayActive.MaxLength = 50;
                this.columnArtifactActive.MaxLength = 50;
                this.columnLocation.MaxLength = 100;
                this.columnOrientation.MaxLength = 50;
                this.columnVelocity.MaxLength = 100;
                this.columnAcceleration.MaxLength = 150;
                this.columnAngularVelocity.MaxLength = 50;
                this.columnSender.MaxLength = 50;
                this.columnTarget.MaxLength = 50;
                this.columnActionType.MaxLength = 50;
                this.columnActionPad.MaxLength = 50;
                this.columnText.MaxLength = 255;
                this.columnPositions.MaxLength = 100;
                this.columnRobot.MaxLength = 50;
                this.columnContact.MaxLength = 50;
                this.columnIdentifiedContacts.MaxLength = 50;
                this.columnBehaviorName.MaxLength = 50;
                this.columnValidBehaviors.MaxLength = 128;
                this.columnDefaultBehaviors.MaxLength = 128;
                this.columnDefaultBehaviorValues.MaxLength = 128;
                this.columnRequestor.MaxLength = 50;
                this.columnOperator.MaxLength = 50;
                this.columnSensorID.MaxLength = 50;
                this.columnOrigin.MaxLength = 50;
                this.columnDirection.MaxLength = 50;
                this.columnEntityForce.MaxLength = 50;
                this.columnEntityLocation.MaxLength = 50;
                this.columnEntityOrigin.MaxLength = 50;
                this.columnLaseOriginator.MaxLength = 50;
                this.columnTerrainFile.MaxLength = 128;
                this.columnZoneLetter.MaxLength = 50;
                this.columnDatumID.MaxLength = 50;
                this.columnMunitionName.MaxLength = 50;
                this.columnMunitionType.MaxLength = 50;
                this.columnDamage.MaxLength = 50;
                this.columnBCISData.MaxLength = 50;
                this.columnBurstType.MaxLength = 50;
                this.columnResult.MaxLength = 50;
                this.columnNumberOfParts.MaxLength = 50;
                this.columnMunitionID.MaxLength = 50;
                this.columnArticulationPartType.MaxLength = 50;
                this.columnAttackerID.MaxLength = 50;
                this.columnEntityOrientation.MaxLength = 50;
                this.columnEntityVelocity.MaxLength = 50;
                this.columnReckoning.MaxLength = 50;
                this.columnNumberOfArticulations.MaxLength = 50;
                this.columnArticulationParameterTypes.MaxLength = 50;
                this.columnNumberOfArticulationParameters.MaxLength = 50;
                this.columnArticulationParameters.MaxLength = 50;
                this.columnEntityBumperID.MaxLength = 50;
                this.columnDetonationLocation.MaxLength = 100;
                this.columnFiringObjectMarking.MaxLength = 50;
                this.columnFiringObjectForce.MaxLength = 50;
                this.columnTargetObjectType.MaxLength = 50;
                this.columnTargetObjectMarking.MaxLength = 50;
                this.columnTargetObjectForce.MaxLength = 50;
                this.columnTargetObjectId.MaxLength = 50;
                this.columnEnumeration.MaxLength = 50;
            }
        }
    }
}
#pragma warning restore 1591
