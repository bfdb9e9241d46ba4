/*
 * Adds a check method and a clear method for each of many columns of the event table to its typed
 * row class, and defines the argument and handler types used to report changes to such rows. Each
 * Is...Null method asks the base DataRow whether the row's current value in one column is DBNull.
 * Each matching Set...Null method writes DBNull into that same column through the row indexer,
 * using the column object held in the row's tableEvent field. The pairs share no state beyond the
 * row's own values, so they can be called in any order and any number of times. The
 * change-argument type only stores the row and the DataRowAction passed to its constructor and
 * exposes them read-only, and the delegate fixes the signature that handlers of such notifications
 * must have.
 */
namespace WarfareDatasetLib {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MoutDataSet : global::System.Data.DataSet {
        public partial class EventRow : global::System.Data.DataRow {

            /// <summary>
            /// Convert.DBNull is the DBNull.Value singleton, not a C# null. ADO.NET stores this
            /// marker to mean that a field has no value, and the Is...Null methods in this class
            /// detect exactly this marker.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBehaviorTaskIDNull() {
                // The write goes through the ordinary DataRow indexer, so it is validated like any
                // other assignment. If this column has AllowDBNull set to false, the write is
                // rejected with NoNullAllowedException.
                this[this.tableEvent.BehaviorTaskIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only when the stored value is the DBNull marker, for example right
            /// after SetExpansionNull. An empty string or a zero is a real value, so for those this
            /// method returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpansionNull() {
                return this.IsNull(this.tableEvent.ExpansionColumn);
            }
            
            /// <summary>
            /// Like every indexer write, this raises the owning table's ColumnChanging and
            /// ColumnChanged events. Handlers attached there run for this call too and see DBNull
            /// as the proposed value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpansionNull() {
                this[this.tableEvent.ExpansionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The column is passed as a DataColumn object rather than by name, so no name lookup
            /// happens on each call. The check depends on tableEvent referring to the table whose
            /// columns this row belongs to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperatorNull() {
                return this.IsNull(this.tableEvent.OperatorColumn);
            }
            
            /// <summary>
            /// Once the change is committed to the row, an Unchanged row becomes Modified, so
            /// GetChanges and an adapter update will include it. A row in the Added state stays
            /// Added. After AcceptChanges, the DBNull becomes the row's original value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperatorNull() {
                this[this.tableEvent.OperatorColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Round trip: SetResponseNull followed by IsResponseNull gives true. Assigning any
            /// non-null value to the column afterwards makes IsResponseNull return false again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResponseNull() {
                return this.IsNull(this.tableEvent.ResponseColumn);
            }
            
            /// <summary>
            /// Inside BeginEdit, the DBNull goes into the proposed version of the row and stays
            /// there until EndEdit. If CancelEdit is called instead, the earlier value comes back,
            /// and IsResponseNull reports on that earlier value again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResponseNull() {
                this[this.tableEvent.ResponseColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Testing for null before reading matters because DBNull cannot be cast to a value
            /// type. Casting the raw indexer value of a cleared numeric column fails with
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReasonNull() {
                return this.IsNull(this.tableEvent.ReasonColumn);
            }
            
            /// <summary>
            /// Until AcceptChanges runs, RejectChanges undoes this clear and restores the column's
            /// original value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReasonNull() {
                this[this.tableEvent.ReasonColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Only this one field is tested. A true result says nothing about the row's other
            /// columns, which are checked independently by their own methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableEvent.IDColumn);
            }
            
            /// <summary>
            /// Clearing writes only this field. The row stays in its table and every other column
            /// keeps what it held.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableEvent.IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A row cleared this way matches an IS NULL test on this column in a DataView
            /// RowFilter or a DataTable.Select expression. An equality comparison against a null
            /// field does not match that row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDestinationIDNull() {
                return this.IsNull(this.tableEvent.DestinationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDestinationIDNull() {
                this[this.tableEvent.DestinationIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Neither method takes a lock. As with DataRow in general, reads and writes of the
            /// same table from several threads are not synchronized.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSensorIDNull() {
                return this.IsNull(this.tableEvent.SensorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSensorIDNull() {
                this[this.tableEvent.SensorIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// After NewRow, a column that has never been assigned holds its DefaultValue.
            /// DataColumn.DefaultValue is DBNull unless a default is configured, so in that case
            /// IsZoomLevelNull returns true for a fresh row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZoomLevelNull() {
                return this.IsNull(this.tableEvent.ZoomLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZoomLevelNull() {
                this[this.tableEvent.ZoomLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArticulationRotationNull() {
                return this.IsNull(this.tableEvent.ArticulationRotationColumn);
            }
            
            /// <summary>
            /// Unchanged is the only RowState that becomes Modified through this write. Added rows
            /// stay Added, and a Detached row keeps its Detached state until it is added to the
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArticulationRotationNull() {
                this[this.tableEvent.ArticulationRotationColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The checks and clears are idempotent. Calling SetLaseEventNull twice stores DBNull
            /// both times, and IsLaseEventNull stays true after each call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLaseEventNull() {
                return this.IsNull(this.tableEvent.LaseEventColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLaseEventNull() {
                this[this.tableEvent.LaseEventColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// These methods read and write the row's current values. On a row marked Deleted those
            /// values are no longer accessible, so both methods throw
            /// DeletedRowInaccessibleException instead of answering.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOriginNull() {
                return this.IsNull(this.tableEvent.OriginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOriginNull() {
                this[this.tableEvent.OriginColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// During an edit, the check reads the proposed version of the row. A SetDirectionNull
            /// made earlier in the same BeginEdit block is therefore already visible here, before
            /// EndEdit runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDirectionNull() {
                return this.IsNull(this.tableEvent.DirectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDirectionNull() {
                this[this.tableEvent.DirectionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This method tests only the row's default version. To see what the column held before
            /// it was cleared, read the base indexer with DataRowVersion.Original.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSightNull() {
                return this.IsNull(this.tableEvent.SightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSightNull() {
                this[this.tableEvent.SightColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A ColumnChanging handler can replace e.ProposedValue. If one does, the value stored
            /// after SetHitNull may not be DBNull, and IsHitNull would then return false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHitNull() {
                return this.IsNull(this.tableEvent.HitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHitNull() {
                this[this.tableEvent.HitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// If a ColumnChanging handler throws, the exception comes out of this method and the
            /// column keeps its previous value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntityForceNull() {
                return this.IsNull(this.tableEvent.EntityForceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntityForceNull() {
                this[this.tableEvent.EntityForceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DataSet.WriteXml by default writes no element for a DBNull field. A cleared
            /// EntityLocation is therefore left out of that output rather than written as an empty
            /// element.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntityLocationNull() {
                return this.IsNull(this.tableEvent.EntityLocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntityLocationNull() {
                this[this.tableEvent.EntityLocationColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Three related entity columns are handled separately: EntityOrigin, EntityForce and
            /// EntityLocation each have their own pair of methods, and clearing one leaves the
            /// others untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntityOriginNull() {
                return this.IsNull(this.tableEvent.EntityOriginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntityOriginNull() {
                this[this.tableEvent.EntityOriginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLaseOriginatorNull() {
                return this.IsNull(this.tableEvent.LaseOriginatorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLaseOriginatorNull() {
                this[this.tableEvent.LaseOriginatorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTerrainTypeNull() {
                return this.IsNull(this.tableEvent.TerrainTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTerrainTypeNull() {
                this[this.tableEvent.TerrainTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For a text column, an empty string and a null are different states. After
            /// SetTerrainFileNull, IsTerrainFileNull is true. After assigning an empty string, it
            /// is false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTerrainFileNull() {
                return this.IsNull(this.tableEvent.TerrainFileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTerrainFileNull() {
                this[this.tableEvent.TerrainFileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZoneNull() {
                return this.IsNull(this.tableEvent.ZoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZoneNull() {
                this[this.tableEvent.ZoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZoneLetterNull() {
                return this.IsNull(this.tableEvent.ZoneLetterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZoneLetterNull() {
                this[this.tableEvent.ZoneLetterColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Easting and Northing are independent columns. A caller that wants a row with no
            /// position must clear both, and a test for a complete position must check both Is
            /// methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEastingNull() {
                return this.IsNull(this.tableEvent.EastingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEastingNull() {
                this[this.tableEvent.EastingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNorthingNull() {
                return this.IsNull(this.tableEvent.NorthingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNorthingNull() {
                this[this.tableEvent.NorthingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTBDWidthNull() {
                return this.IsNull(this.tableEvent.TBDWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTBDWidthNull() {
                this[this.tableEvent.TBDWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTBDLongNull() {
                return this.IsNull(this.tableEvent.TBDLongColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTBDLongNull() {
                this[this.tableEvent.TBDLongColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Datum and DatumID are separate columns, so clearing one of them does not affect the
            /// other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDatumNull() {
                return this.IsNull(this.tableEvent.DatumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDatumNull() {
                this[this.tableEvent.DatumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDatumIDNull() {
                return this.IsNull(this.tableEvent.DatumIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDatumIDNull() {
                this[this.tableEvent.DatumIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The clear method is the only way to say "no value" through these accessors. Writing
            /// 0 stores a real number, and IsDetonationRangeNull then returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDetonationRangeNull() {
                return this.IsNull(this.tableEvent.DetonationRangeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDetonationRangeNull() {
                this[this.tableEvent.DetonationRangeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMunitionNameNull() {
                return this.IsNull(this.tableEvent.MunitionNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMunitionNameNull() {
                this[this.tableEvent.MunitionNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMunitionTypeNull() {
                return this.IsNull(this.tableEvent.MunitionTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMunitionTypeNull() {
                this[this.tableEvent.MunitionTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDamageNull() {
                return this.IsNull(this.tableEvent.DamageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDamageNull() {
                this[this.tableEvent.DamageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeNull() {
                return this.IsNull(this.tableEvent.RangeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeNull() {
                this[this.tableEvent.RangeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBCISDataNull() {
                return this.IsNull(this.tableEvent.BCISDataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBCISDataNull() {
                this[this.tableEvent.BCISDataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBurstTypeNull() {
                return this.IsNull(this.tableEvent.BurstTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBurstTypeNull() {
                this[this.tableEvent.BurstTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultNull() {
                return this.IsNull(this.tableEvent.ResultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultNull() {
                this[this.tableEvent.ResultColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A null count is different from a count of 0. A cleared NumberOfParts makes
            /// IsNumberOfPartsNull return true, while a stored 0 makes it return false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberOfPartsNull() {
                return this.IsNull(this.tableEvent.NumberOfPartsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberOfPartsNull() {
                this[this.tableEvent.NumberOfPartsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMunitionIDNull() {
                return this.IsNull(this.tableEvent.MunitionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMunitionIDNull() {
                this[this.tableEvent.MunitionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArticulationPartTypeNull() {
                return this.IsNull(this.tableEvent.ArticulationPartTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArticulationPartTypeNull() {
                this[this.tableEvent.ArticulationPartTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttackerIDNull() {
                return this.IsNull(this.tableEvent.AttackerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttackerIDNull() {
                this[this.tableEvent.AttackerIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This pair behaves exactly like the ID pair above, but on its own column. Clearing
            /// EventID does not clear ID, and clearing ID does not clear EventID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEventIDNull() {
                return this.IsNull(this.tableEvent.EventIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEventIDNull() {
                this[this.tableEvent.EventIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntityTypeNull() {
                return this.IsNull(this.tableEvent.EntityTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntityTypeNull() {
                this[this.tableEvent.EntityTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntityGuiseNull() {
                return this.IsNull(this.tableEvent.EntityGuiseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntityGuiseNull() {
                this[this.tableEvent.EntityGuiseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntityAppearanceNull() {
                return this.IsNull(this.tableEvent.EntityAppearanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntityAppearanceNull() {
                this[this.tableEvent.EntityAppearanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntityOrientationNull() {
                return this.IsNull(this.tableEvent.EntityOrientationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntityOrientationNull() {
                this[this.tableEvent.EntityOrientationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntityVelocityNull() {
                return this.IsNull(this.tableEvent.EntityVelocityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntityVelocityNull() {
                this[this.tableEvent.EntityVelocityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReckoningNull() {
                return this.IsNull(this.tableEvent.ReckoningColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReckoningNull() {
                this[this.tableEvent.ReckoningColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberOfArticulationsNull() {
                return this.IsNull(this.tableEvent.NumberOfArticulationsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberOfArticulationsNull() {
                this[this.tableEvent.NumberOfArticulationsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArticulationParameterTypesNull() {
                return this.IsNull(this.tableEvent.ArticulationParameterTypesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArticulationParameterTypesNull() {
                this[this.tableEvent.ArticulationParameterTypesColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A count column and the list column beside it are stored separately. Clearing
            /// ArticulationParameters leaves NumberOfArticulationParameters and
            /// ArticulationParameterTypes as they were, so code that relies on them agreeing must
            /// check each one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberOfArticulationParametersNull() {
                return this.IsNull(this.tableEvent.NumberOfArticulationParametersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberOfArticulationParametersNull() {
                this[this.tableEvent.NumberOfArticulationParametersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArticulationParametersNull() {
                return this.IsNull(this.tableEvent.ArticulationParametersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArticulationParametersNull() {
                this[this.tableEvent.ArticulationParametersColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntityBumperIDNull() {
                return this.IsNull(this.tableEvent.EntityBumperIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntityBumperIDNull() {
                this[this.tableEvent.EntityBumperIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDetonationLocationNull() {
                return this.IsNull(this.tableEvent.DetonationLocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDetonationLocationNull() {
                this[this.tableEvent.DetonationLocationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSightIDNull() {
                return this.IsNull(this.tableEvent.SightIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSightIDNull() {
                this[this.tableEvent.SightIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A null here is a third state beside whatever values the column normally holds. Code
            /// that treats the field as two-valued must call IsTrackingOnOffNull before
            /// interpreting it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTrackingOnOffNull() {
                return this.IsNull(this.tableEvent.TrackingOnOffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTrackingOnOffNull() {
                this[this.tableEvent.TrackingOnOffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeaponTypeNull() {
                return this.IsNull(this.tableEvent.WeaponTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeaponTypeNull() {
                this[this.tableEvent.WeaponTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTriggerNull() {
                return this.IsNull(this.tableEvent.TriggerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTriggerNull() {
                this[this.tableEvent.TriggerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPauseResumeNull() {
                return this.IsNull(this.tableEvent.PauseResumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPauseResumeNull() {
                this[this.tableEvent.PauseResumeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The firing-object and target-object columns are cleared one by one, and no method
            /// here clears a whole group together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFiringObjectMarkingNull() {
                return this.IsNull(this.tableEvent.FiringObjectMarkingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFiringObjectMarkingNull() {
                this[this.tableEvent.FiringObjectMarkingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFiringObjectForceNull() {
                return this.IsNull(this.tableEvent.FiringObjectForceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFiringObjectForceNull() {
                this[this.tableEvent.FiringObjectForceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargetObjectTypeNull() {
                return this.IsNull(this.tableEvent.TargetObjectTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetObjectTypeNull() {
                this[this.tableEvent.TargetObjectTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargetObjectMarkingNull() {
                return this.IsNull(this.tableEvent.TargetObjectMarkingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetObjectMarkingNull() {
                this[this.tableEvent.TargetObjectMarkingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargetObjectForceNull() {
                return this.IsNull(this.tableEvent.TargetObjectForceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetObjectForceNull() {
                this[this.tableEvent.TargetObjectForceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargetObjectIdNull() {
                return this.IsNull(this.tableEvent.TargetObjectIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetObjectIdNull() {
                this[this.tableEvent.TargetObjectIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnumerationNull() {
                return this.IsNull(this.tableEvent.EnumerationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnumerationNull() {
                this[this.tableEvent.EnumerationColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The steering, accelerator, brake and gear columns each get their own pair of
            /// methods. Clearing one leaves the other three as they were.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSteeringPositionNull() {
                return this.IsNull(this.tableEvent.SteeringPositionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSteeringPositionNull() {
                this[this.tableEvent.SteeringPositionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcceleratorPositionNull() {
                return this.IsNull(this.tableEvent.AcceleratorPositionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcceleratorPositionNull() {
                this[this.tableEvent.AcceleratorPositionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrakePositionNull() {
                return this.IsNull(this.tableEvent.BrakePositionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrakePositionNull() {
                this[this.tableEvent.BrakePositionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransmissionGearNull() {
                return this.IsNull(this.tableEvent.TransmissionGearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransmissionGearNull() {
                // Writing DBNull to the gear column follows the same rules as every other clear in
                // this class: it is validated, raises column events and changes RowState in the
                // same way.
                this[this.tableEvent.TransmissionGearColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event argument that pairs one event-table row with the DataRowAction that applies to it.
        /// It holds both values from construction onward and offers no way to change them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EventRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Assigned only in the constructor in this code. No null check is made, so it can hold
            /// null if null was passed in.
            /// </summary>
            private EventRow eventRow;

            /// <summary>
            /// Holds the DataRowAction passed in, such as Add, Change, Delete, Commit or Rollback,
            /// stored exactly as given.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores both arguments with no validation. For example, new EventRowChangeEvent(row,
            /// DataRowAction.Add) yields Row equal to row and Action equal to Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventRowChangeEvent(EventRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the stored reference itself. A handler that changes fields through it
            /// changes the row in its table, which raises that table's column events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EventRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Lets a handler branch on what happened. For Delete, the row's current values may no
            /// longer be readable, so the check methods above would throw for that row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Handlers receive the sender as a plain object along with the argument. Subscribers must
        /// match this signature exactly.
        /// </summary>
        public delegate void EventRowChangeEventHandler(object sender, EventRowChangeEvent e);
    }
}
