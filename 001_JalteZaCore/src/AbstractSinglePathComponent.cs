using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;


namespace JalteZa.Core
{
    /// <summary>
    /// Base for components with one way out that can be switched off so the run passes straight
    /// through them to the next component.
    /// </summary>
    public abstract class AbstractSinglePathComponent : AbstractOrchestrationComponent, ISinglePathComponent, IDisabledComponent
    {
        #region Fields

        bool enabled = true;
        DataMappingCollection _disabledmapping;

        #endregion Fields



        #region Constructors

        /// <summary>
        /// Базовый компонент для всех однопутевых компонентов.  Все однопутевые компоненты
        /// должны наследоваться от этого номпонента.
        /// </summary>
        protected AbstractSinglePathComponent() : base() { }

        #endregion Constructors



        #region Methods

        #region Instance Properties

        /// <summary>
        /// Пишет компонент в <see cref="ObjectWriteStream"/>, регламентированный
        /// возвращаемым методом.
        /// Новая версия печатного компонента: добавлены свойства Enabled и DisabledMapping.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream info)
        {
            base.WriteToStream(info);
            info.AddValue("isCompEnabled", enabled);        

            // The mapping is written only while the component is disabled and the mapping has
            // entries, so an enabled component saves no mapping.
            if (!enabled && DisabledMapping != null && DisabledMapping.Count > 0)
            {
                info.AddValue("disabledMapping", _disabledmapping);
            }
        }

        /// <summary>
        /// Читает этот объект из <see cref="ObjectReadStream"/> при десериализации.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream info)
        {
            base.ReadFromStream(info);
            enabled = info.GetValue<bool>("isCompEnabled", enabled);

            // The mapping is read only for a disabled component, matching what the writer saves.
            if (!enabled)
                _disabledmapping = info.GetValue<DataMappingCollection>("disabledMapping", _disabledmapping);
        }
        #endregion



        #region ISinglePathComponent Members

        /// <summary>
        /// Получает исходящие связи этого объекта.
        /// Только для однопутевых компонентов, которые всегда возвращают одну связь.
        /// Возвращаемое значение будет иметь нулевую длину только в том случае, если компонент не
        /// включен в модель, либо это конец несвязанной последовательности.  Оба они сообщат пользователю
        /// Возникли проблемы с моделью, поскольку этот компонент не является последним
        /// компонент.
        /// </summary>
        public IComponentLink[] GetNextComponentLinks()
        {
            // A component outside a model has no links; returning the shared empty array keeps
            // callers from handling null.
            return (Model == null) ? ComponentLink.EmptyComponentLinks : Model.GetOutboundLinks(this);

        }

        /// <summary>
        /// Запускает защиту включения и получения данных, определенных в любых типах,
        /// определенных как IHasAddedData
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            

            InvalidReasonsList ret = new InvalidReasonsList();
            // Getting the added data is used as a check, so any failure becomes a medium reason
            // instead of an exception.
            try
            {
                //checks to see if we add data on the output data.  If so, we get the data to see
                //if this output is valid
                if (this is ISinglePathDataAdded)
                    (this as ISinglePathDataAdded).GetAddedData();
            }
            catch
            {
                ret.Add(new InvalidReasonTranslated(this, "Error geting added data", BreakLevel.MEDIUM));
            }

            return ret.GetInvalidReasons();
        }

        protected override InvalidReason[] RunLinkValidation()
        {
            System.Collections.ArrayList ret = new System.Collections.ArrayList();

            if (GetIncomingComponentLinks() == null || GetIncomingComponentLinks().Length == 0)
                ret.Add(new InvalidReasonTranslated(this, "This component has no connections coming into it.  It is required to at least have one"));

            if (GetNextComponentLinks() == null || GetNextComponentLinks().Length == 0)
                ret.Add(new InvalidReasonTranslated(this, "This component has no outbound connections and is not an end component"));

            // More than one outbound link is a fault only when the model does not allow branching
            // paths.
            if (Model != null && !Model.BranchingPathsAllowed() && GetNextComponentLinks().Length > 1)
                ret.Add(new InvalidReasonTranslated(this, "This component cannot have multiple connections coming out it"));

            return (InvalidReason[])ret.ToArray(typeof(InvalidReason));
        }
        #endregion

        #region IDisabledComponent Members

        /// <summary>
        /// The enabled status of this component.  If the component
        /// is disabled, any exceptions thrown from this component will
        /// be bypassed and execution will move immediately to 
        /// the next defined component.
        /// Applies to all components, by default is true.
        /// </summary>
        [Category("Enabled Settings"), PropertyIndex(0),
            RefreshEditors(new string[] { "DisabledMapping" })]
        public bool IsEnabled
        {
            get
            {
                return (enabled);
            }
            set
            {
                enabled = value;
                // Validation is rerun before the change events fire so listeners see the new
                // state.
                IsValid(true);
                FireComponentChanged();
                FireValidationChanged(false);
            }
        }

        /// <summary>
        /// Вызывается из контроллера, когда этот компонент
        /// отключен и следует одному исходящему пути к компонентам назначения.
        /// Возвращает массив компонентов в том порядке, в котором нужно проверить
        /// необходимость выполнения.
        /// </summary>
        public IOrchestrationComponent[] RunAsDisabled(IData data, TLExecutionContext context, string outputPathOverride, DataMappingCollection outputDataOverride)
        {
            //get the disabled mapping 
            DataMappingCollection datamapping = (outputDataOverride == null) ?
                DisabledMapping : outputDataOverride;

            // The run is recorded as executed even though the component's own work is skipped.
            context.ExecutedComponent(data, Model, this);

            System.Collections.ArrayList ret = new System.Collections.ArrayList();
            //add the added data from this component to the data
            if (datamapping != null && this is ISinglePathDataAdded)
            {
                IData d = datamapping.GetResultingData(data, new DataDefinitionCollection((this as ISinglePathDataAdded).GetAddedData()));
                // Only root values produced by the mapping are copied over, overwriting any
                // existing values of the same names.
                if (d.RootNames != null)
                    foreach (string rootName in d.RootNames)
                        data[rootName] = d[rootName];
            }
            // All outbound links are followed, so with branching allowed each destination is
            // returned in link order.
            IComponentLink[] links = GetNextComponentLinks();
            foreach (IComponentLink l in links)
            {
                context.FollowingLink(data, this.Model, l);
                ret.Add(l.DestinationComponent);
            }
            return (IOrchestrationComponent[])ret.ToArray(typeof(IOrchestrationComponent));
        }

        public InvalidReason[] GetDisabledValidationBreaks()
        {
            List<InvalidReason> ret = new List<InvalidReason>();

            if (DisabledMapping != null)
                foreach (DataMapping m in DisabledMapping)
                {
                    // Valid mappings add nothing; the rest have their reasons tagged with
                    // DisabledMapping so the property sheet can point at it.
                    if (m.IsValid(true))
                        continue;

                    InvalidReason[] mappingReasons = m.GetInvalidReasons();
                    if (mappingReasons == null)
                        continue;

                    foreach (InvalidReason i in mappingReasons)
                        ret.Add(new InvalidReason(this, i.Reason, i.Level, new string[] { "DisabledMapping" }));

                }

            InvalidReason[] links = RunLinkValidation();
            if (links != null)
                ret.AddRange(links);

            if (!String.IsNullOrEmpty(ToDo))
                ret.Add(new InvalidReason(this, "TODO: " + ToDo, BreakLevel.MEDIUM));

            return ret.ToArray();
        }

        /// <summary>
        /// Gets whether or not disabled section always returns valid
        /// </summary>
        [Browsable(false)]
        public bool IsDisabledValid
        {
            get
            {
                // Builds the whole list of breaks twice; the result is never null, so only the
                // length decides.
                return GetDisabledValidationBreaks() == null || GetDisabledValidationBreaks().Length == 0;
            }
        }

        /// <summary>
        /// Used  optionally with a "disabled" component.  This mapping is used
        /// to add some data to the available data when the component is bypassed
        /// </summary>
        [Category("Enabled Settings"), PropertyIndex(1),
        BoolConditionalHide("IsEnabled", BoolConditionalHideType.HideIfTrue)]

        public DataMappingCollection DisabledMapping
        {
            get
            {
                // In design mode with a project open, every read rebuilds the mapping from the
                // current added data.
                if (DesignMode.IsInDesignMode && CurrentProjectHolder.GetInstance().Project != null)
                    buildOutputMapping();
                return (_disabledmapping);
            }
            set
            {
                if (log.IsDebugEnabled)
                    log.LogDebug(this,
                                       "setting mapping to " + value);
                _disabledmapping = value;
            }
        }

        /// <summary>
        /// Создает / обновляет выходное сопоставление компонента.
        /// </summary>
        private void buildOutputMapping()
        {
            if (log.IsDebugEnabled)
                log.LogDebug(this,
                                   "building mapping ");
            DataMappingCollection oldMap = _disabledmapping;
            // The mapping is rebuilt from scratch, so an enabled component, or one adding no data,
            // ends up with an empty mapping.
            _disabledmapping = new DataMappingCollection();
            if (!IsEnabled && this is ISinglePathDataAdded)
            {
                DataDefinition[] addedData = (this as ISinglePathDataAdded).GetAddedData();
                if (addedData != null)
                {
                    foreach (DataDefinition def in addedData)
                    {
                        // Only plain root names are mapped; names with a dot or bracket point into
                        // nested or indexed data.
                        if (def.Name != null && def.Name.IndexOf('.') == -1 && def.Name.IndexOf('[') == -1)
                        {
                            bool found = false;
                            if (oldMap != null)
                            {
                                foreach (DataMapping map in oldMap)
                                {
                                    if (log.IsDebugEnabled)
                                        log.LogDebug(this,
                                                               "def " + def.Name + " map " + map.OutputVariableName);

                                    if (map.OutputVariableName.Equals(def.Name))
                                    {
                                        if (log.IsDebugEnabled)
                                            log.LogDebug(this,
                                                                   "found match on " + def.Name);

                                        if (map.IsArray.Equals(def.IsArray) &&
                                            map.OutputType.Equals(def.DataType))
                                        {
                                            if (log.IsDebugEnabled)
                                                log.LogDebug(this,
                                                                       "types match ");

                                            // The old mapping is kept only when its default flag
                                            // still fits the definition; a definition with no
                                            // default needs IsDefaultAllowed false.
                                            if ((def.DefaultValue == null) != map.IsDefaultAllowed)
                                            {
                                                if (log.IsDebugEnabled)
                                                    log.LogDebug(this,
                                                                           "using old ");
                                                _disabledmapping.Add(map);
                                                found = true;
                                            }
                                            else
                                            {
                                                if (log.IsDebugEnabled)
                                                    log.LogDebug(this,
                                                                           "creating new ");

                                                // A fresh mapping keeps any mapped value or variable
                                                // the user had set, so a change of default flag does
                                                // not lose their work.
                                                DataMapping newmap = new DataMapping(def.Name, def.DataType,
                                                        def.IsArray,
                                                        def.DefaultValue != null,
                                                        def.IsNullAllowed);
                                                if (map.MappedOutputValue != null)
                                                    newmap.MappedOutputValue = map.MappedOutputValue;
                                                if (map.MappedVariableName != null)
                                                    newmap.MappedVariableName = map.MappedVariableName;
                                                found = true;
                                                _disabledmapping.Add(newmap);
                                            }
                                        }
                                        // The first mapping with the same output name decides; if
                                        // its type or array flag differs, found stays false and a
                                        // new mapping is made.
                                        break;
                                    }
                                }
                            }
                            if (!found)
                            {
                                if (log.IsDebugEnabled)
                                    log.LogDebug(this,
                                                           "no matching def found, creating new one");
                                _disabledmapping.Add(new DataMapping(def.Name, def.DataType,
                                                def.IsArray,
                                                def.DefaultValue != null,
                                                def.IsNullAllowed));
                            }
                        }

                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
