/*
 * Base for workflow components that expose a webservice name and can optionally leave through
 * named paths chosen by incoming messages. The webservice name and message-response settings are
 * persisted and validated: own validation checks the name's form and each response, while link
 * validation adds cached per-type checks of attributed methods, a subclass hook, and a
 * project-wide scan for the same name on components of another type. When a message arrives,
 * ProcessMessageBasedExit picks a response, stores any payload in the data under the response's
 * variable, and returns the path name; GetConnectionPaths and GetAddedData describe those same
 * paths to the rest of the model.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalteZa.Framework;
using JalteZa.Core.Utilities;
using System.ComponentModel;
using System.Xml.Serialization;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.PropertySheets;
using Translation = JalteZa.Framework.Translation;

namespace JalteZa.Core
{
    public abstract class AbstractWorkflowComponent : AbstractMultiPathComponent, IWorkflowComponent
    {
        /// <summary>
        /// Set from the constructor, which rejects null, and replaced through WebServiceName or on
        /// load.
        /// </summary>
        private string _webserviceName;
        /// <summary>
        /// Gates GetConnectionPaths, response validation and GetAddedData; ProcessMessageBasedExit
        /// reads the responses without checking it.
        /// </summary>
        private bool allowExitViaMessageMonitoring = false;
        /// <summary>
        /// Starts as an empty array so the loops over responses run on a new component without a
        /// null check.
        /// </summary>
        private MessageExchangeResponse[] messageResponses = new MessageExchangeResponse[0];
        /// <summary>
        /// Method-validation results keyed by the concrete type's full name and shared by all
        /// instances, so the reflection pass runs only on the first validation of each type.
        /// </summary>
        private static System.Collections.Hashtable type_validations = new System.Collections.Hashtable();

        public abstract void Start(string taskID, string workflowID, IData data);

        public abstract void Finish(string taskID, string workflowID, IData data, string path);

        public AbstractWorkflowComponent(string defaultWebserviceName)
        {
            // Only null is rejected here; an empty default still constructs and is reported later
            // by validation.
            if (defaultWebserviceName == null) throw new Exception(Translation.Translate.This("A default must be provided by all classes that subclass this component"));
            _webserviceName = defaultWebserviceName;
        }

        public override void WriteToStream(JalteZa.Framework.ObjectWriteStream info)
        {
            // Base fields are written first; the three keys here must match those read back in
            // ReadFromStream.
            base.WriteToStream(info);
            info.AddValue("webserviceName", _webserviceName);
            info.AddValue("allowExitViaMessageMonitoring", allowExitViaMessageMonitoring);
            info.AddValue("messageResponses", this.messageResponses);
        }

        public override void ReadFromStream(JalteZa.Framework.ObjectReadStream info)
        {
            base.ReadFromStream(info);
            _webserviceName = info.GetString("webserviceName");
            // Streams without messageResponses keep the defaults of false and an empty array; the
            // flag is read only inside this check because both values are written together.
            if (info.ContainsValue("messageResponses"))
            {
                this.allowExitViaMessageMonitoring = info.GetBoolean("allowExitViaMessageMonitoring");
                this.messageResponses = info.GetValue<MessageExchangeResponse[]>("messageResponses");
            }
        }

        /// <summary>
        /// Gets all of the end points for the component.
        /// We do not include event handling because it has nothing to do with the orchestration flow
        /// </summary>
        /// <returns></returns>
        public override string[] GetConnectionPaths()
        {

            // The base class's paths are not included; only message-response paths are returned,
            // and only while the flag is on. For example, responses named Approved and Rejected
            // give both names in that order, while a cleared flag gives an empty array. Duplicate
            // names are not removed.
            List<string> paths = new List<string>();
            if (this.allowExitViaMessageMonitoring)
            {
                foreach (MessageExchangeResponse resp in MessageResponses)
                {
                   paths.Add(resp.PathName);
                }
            }
           

            return paths.ToArray();
        }

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();

            // Any non-null result, even an empty string, adds the reason, and the validator's own
            // message is replaced by a fixed one.
            String invalidReason = VariableValidation.ValidateTopLevelVariableName(WebServiceName);
            if (invalidReason != null)
            {
                list.Add(new InvalidReasonTranslated(this, "Webservice name is not valid.  cannot contain special characters or exetensions"));
            }
            //If we are watching message exchange paths then validate the paths
            if (this.allowExitViaMessageMonitoring)
            {
                // Only one reason is added for the whole set: the loop stops at the first response
                // that fails its own validation.
                foreach (MessageExchangeResponse resp in MessageResponses)
                {
                    if (!resp.IsValid(true))
                    {
                        list.Add(new InvalidReason(this, "Message reponses have validation breaks", null, BreakLevel.Path, new string[] { "MessageResponses" }));
                        break;
                    }
                }
            }

            
            return list.GetInvalidReasons();
        }

        protected override InvalidReason[] RunLinkValidation()
        {
            InvalidReasonsList list = new InvalidReasonsList();
            // The base may return null, hence the guard before merging.
            InvalidReason[] baseReasons = base.RunLinkValidation();
            if (baseReasons != null)
                list.AddRange(baseReasons);

            // Reasons accumulate in this order: cached method checks, the subclass hook, then the
            // project-wide name checks.
            DoMethodValidation(list);
            InternalWorkflowComponentValidation(list);
            ValidateWebserviceName(list);
          
            return list.GetInvalidReasons();
        }

        private void ValidateWebserviceName(InvalidReasonsList list)
        {
            //only find the models that we will use for the validation
            Model[] models = CurrentProjectHolder.GetInstance().Project.ProjectSetupData.Models;
            foreach (Model mod in models)
            {
                //make sure that the component model is loaded so we can get its components
                IComponentModel componentModel = CurrentProjectHolder.GetInstance().Project.GetComponentModel(mod);
                IOrchestrationComponent[] workflows = componentModel.FindComponentsByType(typeof(IWorkflowComponent));
                // A clash needs the same name and a different concrete type; components of this
                // type, including this one, may share the name. For example, if this is type A
                // named Orders and a model holds a type B component named Orders, one reason names
                // that component, the model and type B. The break limits it to one reason per
                // model.
                foreach (IWorkflowComponent workflow in workflows)
                {
                    //If the name is the same and its not us and the types are the same then distinct the types
                    if (workflow.WebServiceName != null && workflow.WebServiceName.Equals(WebServiceName) && !workflow.GetType().Equals(GetType()))
                    {
                        list.Add(new InvalidReason(this, Translation.Translate.This("The webservice name") + " " + workflow.WebServiceName + " "
                            + Translation.Translate.This("needs to be unique by component type. This component has the same name as the component") + " " + ((IOrchestrationComponent)workflow).Name + " "
                            + Translation.Translate.This("in model") + " " + mod.ModelName + " "
                            + Translation.Translate.This("which is of type") + " " + workflow.GetType().FullName));
                        break;
                    }
                }
            }
            // These format checks report only the first that fails, in order: missing, containing
            // a space, containing a dot. For example, Orders.asmx has no space, so it gets the dot
            // reason.
            if (WebServiceName == null || WebServiceName.Length == 0)
            {
                list.Add(new InvalidReasonTranslated(this, "The webservice name is required"));
            }
            else if (WebServiceName.IndexOf(" ") != -1)
            {
                list.Add(new InvalidReasonTranslated(this, "The webservice name cannot have a space in it"));
            }
            else if (WebServiceName.IndexOf(".") != -1)
            {
                list.Add(new InvalidReasonTranslated(this, "The webservice name cannot have a . in it.  provide the smple webservice name"));
            }
        }

        /// <summary>
        /// Make sure that the defined data access methods are valid
        /// </summary>
        /// <param name="list"></param>
        protected void DoMethodValidation(InvalidReasonsList list)
        {
            // The first instance of a type reflects over its public methods, including inherited
            // ones, and validates each one marked with a data-access or response attribute; a
            // method with both is only checked as data access. Later instances of the same type
            // reuse the stored array, so they receive the InvalidReason objects built for that
            // first instance.
            if (type_validations.ContainsKey(GetType().FullName))
            {
                list.AddRange((InvalidReason[])type_validations[GetType().FullName]);
            }
            else
            {
                InvalidReasonsList newList = new InvalidReasonsList();
                System.Reflection.MethodInfo[] methods = this.GetType().GetMethods();
                foreach (System.Reflection.MethodInfo method in methods)
                {
                    if (method.GetCustomAttributes(typeof(WorkflowDataAccessMethodAttribute), true) != null
                        && method.GetCustomAttributes(typeof(WorkflowDataAccessMethodAttribute), true).Length > 0)
                    {
                        InvalidReason[] reasons = WorkflowDataAccessMethodAttribute.Validate(this, method);
                        if (reasons != null)
                            newList.AddRange(reasons);
                    }
                    else if (method.GetCustomAttributes(typeof(WorkflowResponseMethodAttribute), true) != null
                        && method.GetCustomAttributes(typeof(WorkflowResponseMethodAttribute), true).Length > 0)
                    {
                        InvalidReason[] reasons = WorkflowResponseMethodAttribute.Validate(this, method);
                        if (reasons != null)
                            newList.AddRange(WorkflowResponseMethodAttribute.Validate(this, method));
                    }
                }
                type_validations.Add(GetType().FullName, newList.GetInvalidReasons());
                list.AddRange(newList.GetInvalidReasons());
            }
        }
        /// <summary>
        /// Extension point for subclasses; it runs after method validation and before the
        /// webservice name checks, and does nothing by default.
        /// </summary>
        protected virtual void InternalWorkflowComponentValidation(InvalidReasonsList list)
        {
        
        }
        /// <summary>
        /// Gets or sets the webservice name.  This is the name of the webservice that will be exposed from within the logic flow
        /// </summary>
        [Category("Settings")]
        public virtual string WebServiceName
        {
            get { return _webserviceName; }
            set
            {
                _webserviceName = value;
                // Revalidates at once so the component's state reflects the new name without
                // waiting for another validation pass.
                IsValid(true);//make sure that we revalidate since we were invalid with no webservice name before
            }
        }
        public virtual string GetComponentDescription(JalteZa.Core.Data.IData data)
        {
            // The default ignores the data and returns the component's Description.
            return Description;
        }

     

        [Category("Message Listeners"),PropertyIndex(0)]
        public bool AllowExitViaMessageMonitoring
        {
            get { return this.allowExitViaMessageMonitoring; }
            set { this.allowExitViaMessageMonitoring = value; }
        }

        [Category("Message Listeners")]
        [BoolConditionalHide("AllowExitViaMessageMonitoring", BoolConditionalHideType.HideIfFalse)]
        [PropertyIndex(2)]
        public MessageExchangeResponse[] MessageResponses
        {
            get { return this.messageResponses; }
            set { this.messageResponses = value; }
        }

        /// <summary>
        /// With a response-path attribute on the message, the response is chosen by that name;
        /// without one, by payload: a null payload goes to the first empty-message response,
        /// otherwise to the first payload response whose type equals the payload's exact runtime
        /// type. A chosen payload response stores the payload in data under its VariableName, and
        /// no match throws. For example, without the attribute, a String payload and responses A
        /// (empty) and B (String, variable reply) sets data[reply] and returns B.
        /// </summary>
        internal string ProcessMessageBasedExit(IData data,JalteZa.Core.Messaging.Message m)
        {
            JalteZa.Core.Messaging.ExchangeAttribute resultPath = m.GetAttribute(Utilities.Constants.RESPONSE_PATH_NAME);
            
            if (resultPath != null)
            {
                string resultPathName = resultPath.Value as string;

                MessageExchangeResponse response = null;
                foreach (MessageExchangeResponse resp in this.MessageResponses)
                {
                    if (resultPathName == resp.PathName)
                    {
                        response = resp;
                        break;
                    }
                }
                if (response == null)
                {
                    throw new Exception("Response to process by name of " + resultPathName + " is not found");
                }

                // A null payload on a response that expects data is an error.
                if (m.PayLoad == null)
                {
                    if (response.EmptyMessage)
                    {
                        return response.PathName;
                    }
                    throw new Exception("Response to process by name of " + resultPathName + " expected data of type " + response.PayloadDataType + " but found no payload");
                }
                else
                {
                    // A payload arriving on an empty-message response is logged but not stored,
                    // and the named path is still taken.
                    if (response.EmptyMessage)
                    {
                        log.LogException(this, "Expected empty message but found data of type: " + m.PayLoad.GetType());
                        return resultPathName;
                    }

                    // Exact type equality: a subclass of the expected type does not match and
                    // throws.
                    if (m.PayLoad.GetType() == response.PayloadDataType)
                    {
                        data[response.VariableName] = m.PayLoad;
                        return resultPathName;
                    }
                    else
                    {
                        throw new Exception("Response to process had wrong datatype, found: " + m.PayLoad.GetType() + " expected: " + response.PayloadDataType);
                    }
                    
                }
          
            }
            else
            {
                MessageExchangeResponse found = null;
                //step 1 find a message of the same type and set the data.  If no message type matches the null type then, we send to the one marked as null message
                if (m.PayLoad == null)
                {
                    foreach (MessageExchangeResponse response in this.MessageResponses)
                    {
                        if (response.EmptyMessage)
                        {
                            found = response;
                            break;
                        }
                    }
                    if (found == null)
                        throw new Exception("Could not find response with empty message");
                    else
                        return found.PathName;
                }
                else
                {
                    foreach (MessageExchangeResponse response in MessageResponses)
                    {
                        if (!response.EmptyMessage && response.PayloadDataType == m.PayLoad.GetType())
                        {
                            found = response;
                            data[response.VariableName] = m.PayLoad;
                            break;
                        }
                    }
                    if (found == null)
                        throw new Exception("Could not find response with empty message");
                    else
                        return found.PathName;

                }
            }
            

          

            return null;
        }


        /// <summary>
        /// Reports the variable a path adds to the data: for the first response whose name equals
        /// the path, null when it carries no payload, otherwise one definition with its variable
        /// name and payload type. Also null when the flag is off or no response matches.
        /// </summary>
        public virtual DataDefinition[] GetAddedData(string path)
        {
            if (this.AllowExitViaMessageMonitoring)
            {
                foreach (MessageExchangeResponse resp in this.MessageResponses)
                {
                    if (path == resp.PathName)
                    {
                        if (resp.EmptyMessage)
                        {
                            return null;
                        }
                        else
                        {
                            return new DataDefinition[] { new DataDefinition(resp.VariableName, resp.PayloadDataType, false, false) };
                        }
                    }
                }
            }
            return null;
        }
    }
}
