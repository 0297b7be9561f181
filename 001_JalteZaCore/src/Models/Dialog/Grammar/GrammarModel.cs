using JalteZa.Framework;
using System;
using System.Collections.Generic;
using System.Text;
using JalteZa.Core.Data;
using System.Collections;
using JalteZa.Core.Models.Brivoron;

namespace JalteZa.Core.Models.Dialog.Grammar
{
	/// <summary>
	/// This class is used in the Dialog Engine to represent a grammar data model
	/// that describes the IVR navigation: it produces the grammar for the recognizer
	/// and maps the SML the recognizer returns back to data.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(JalteZa.Core.Utilities.ToStringTypeConverter))]
	[System.ComponentModel.Editor(typeof(JalteZa.Core.Models.Dialog.Grammar.GrammarModelEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public class GrammarModel : BrivoronModel, JalteZa.Framework.IStorable, JalteZa.Core.IEmbeddedComponentModel
	{
        private static JalteZa.Framework.Log log = new JalteZa.Framework.Log("JalteZa.Data.Grammars");

        private System.Collections.Generic.List<JalteZa.Core.ICommandTrigger> AllCommandTriggers = new System.Collections.Generic.List<JalteZa.Core.ICommandTrigger>();

        private System.Collections.Hashtable rulesByComponent;
        /// <summary>
        /// Builds the model from the step's data contracts. Output definitions are appended to
        /// whatever OutputData already holds, while input definitions replace InputData completely.
        /// </summary>
        public GrammarModel(JalteZa.Core.Data.DataDefinition[] inputData, JalteZa.Core.Data.DataDefinition[] outputData)
		{
			//Add any output data to the model
			if (outputData != null)
			{
				foreach (DataDefinition output in outputData)
				{
					this.OutputData.Add(output);
				}
			}
			
			//Same for input
			if (inputData != null)
			{
				this.SyncInputData(inputData);
			}

            //Creates a default link between the Start and the End
            //if we're in design mode...
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
            {
                // Indexes [0] without a length check, so this relies on the base model already
                // holding a start and an end component in design mode; with none, the indexing
                // throws.
                IStartComponent start = (IStartComponent)this.FindComponentsByType(typeof(IStartComponent))[0];
                IEndComponent end = (IEndComponent)this.FindComponentsByType(typeof(IEndComponent))[0];

                this.AddComponentLink(new JalteZa.Core.ComponentLink((JalteZa.Core.IOrchestrationComponent)start, (JalteZa.Core.IOrchestrationComponent)end));
            }

            // Runs after the default link is added, so that link can point at a plain end
            // component that this call then removes and replaces with a dialog-workflow end.
            this.CleanModelOfEndComps();
		}

        public override string ToString()
        {
            string val = null;

            // A count of 2 means only the start and the end component are present. Every component
            // beyond those two counts as an element, so 5 components read as "Configuration With 3
            // Elements".
            if (this.Components.Length == 2)
                val = JalteZa.Framework.Translation.Translate.This("Empty Configuration");
            else
                val = JalteZa.Framework.Translation.Translate.This("Configuration With") + " " + (this.Components.Length - 2) + " " + JalteZa.Framework.Translation.Translate.This("Elements");

            return val;
        }

        /// <summary>
        /// Takes the Final/End components and creates a list of all the
        /// paths that they have defined.  An end component without a path
        /// is given the "default" path.
        /// </summary>
        public string[] GrammarResultPaths
        {
            get
            {
                // Lists one entry per dialog end component, so two end components sharing a path
                // give that name twice.
                JalteZa.Core.IOrchestrationComponent[] arr = this.FindComponentsByType(typeof(JalteZa.Core.IDialogWorkflowEndComponent));
                
                if (arr == null)
                {
                    return new string[]{};
                }

                System.Collections.ArrayList arrList = new ArrayList(arr.Length);

                foreach (JalteZa.Core.IDialogWorkflowEndComponent comp in arr)
                {
                    // This getter writes back to the component: a null or empty ResultingPath is
                    // stored as "default", so reading the property changes the model.
                    if (comp.ResultingPath == null || comp.ResultingPath.Equals(string.Empty))
                        comp.ResultingPath = "default";
                    arrList.Add(comp.ResultingPath);
                }

                return (string[])arrList.ToArray(typeof(string));
            }
        }

        /// <summary>
        /// Returns the definitions of the first end component whose ResultingPath equals
        /// outcomeName exactly and case-sensitively. Returns null when nothing matches.
        /// </summary>
        public JalteZa.Core.Data.DataDefinition[] GetDefinitionsForPath(string outcomeName)
        {
            JalteZa.Core.IOrchestrationComponent[] arr = this.FindComponentsByType(typeof(JalteZa.Core.IDialogWorkflowEndComponent));

            if (arr == null)
            {
                return null;
            }

            foreach (JalteZa.Core.IDialogWorkflowEndComponent comp in arr)
            {
                // An end component whose path has not yet been defaulted by GrammarResultPaths
                // still holds null or empty here, so it never matches "default".
                if (comp.ResultingPath != null && comp.ResultingPath.Equals(outcomeName))
                {
                    return comp.ResultingDefinitions;
                }
            }

            return null;
        }

		//Required for serialization
		public GrammarModel()
		{
            this.CleanModelOfEndComps();
		}

        private bool _allowTriggers = true;
        public bool AllowTriggers
        {
            get
            {
                return _allowTriggers;
            }
            set
            {
                _allowTriggers = value;
            }
        }

        

        /// <summary>
        /// Design mode only. Removes every end component that is not a dialog-workflow end. If any
        /// were removed, or none existed, it adds one dialog-workflow end at (300,300). This keeps
        /// exactly the end kind that GrammarResultPaths and GetDataFromSML read.
        /// </summary>
        private void CleanModelOfEndComps()
        {
            //If in design mode, clean it up
            if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
            {
                JalteZa.Core.IOrchestrationComponent[] comps = this.FindComponentsByType(typeof(IEndComponent));
                bool redraw = false;

                if (comps == null || comps.Length == 0)
                {
                    redraw = true;
                }
                else
                {
                    foreach (JalteZa.Core.IOrchestrationComponent comp in comps)
                    {
                        if (!(comp is IDialogWorkflowEndComponent))
                        {
                            this.RemoveComponent(comp);
                            redraw = true;
                        }
                    }
                }

                if (redraw)
                {
                    System.Type endType = JalteZa.Framework.CommonTypes.GetInstance()[JalteZa.Core.Utilities.Constants.END_WORKFLOW_DIALOG_TYPE];
                    JalteZa.Core.IOrchestrationComponent comp2 = (JalteZa.Core.IOrchestrationComponent)System.Activator.CreateInstance(endType);
                    comp2.Location = new System.Drawing.PointF(300, 300);
                    this.AddComponent(comp2);
                }
            }
        }

		//Overridden from base, not much to override, this is
		//a pretty open model
		public override bool BranchingPathsAllowed()
		{
			return true;	//instructs the ui to allow the user to make "OR" paths through the model
		}

		//Determines what kind of components can be added to this model
		public override bool ComponentAllowed(Type type)
		{
			// Only grammar, start and dialog-workflow end components are allowed, so any other
			// kind is refused by the designer.
			if (typeof (IGrammarComponent).IsAssignableFrom(type) ||
				typeof(IStartComponent).IsAssignableFrom(type) ||
				typeof(IDialogWorkflowEndComponent).IsAssignableFrom(type))
				return true;
			else 
				return false;			
		}

		/// <summary>
		/// Replaces the inputs rather than merging them. A null array throws in the foreach.
		/// </summary>
		public void SyncInputData(JalteZa.Core.Data.DataDefinition[] inputs)
		{
			this.InputData.Clear();
			foreach (DataDefinition input in inputs)
			{
				this.InputData.Add(input);
			}
		}

		/// <summary>
		/// Method to traverse the in-memory object model and
		/// return the multi-modal, generalized grammar xml
		/// 
		/// The steps taken as follows:
		/// * New Grammar Object Model is created with an internal rule
		/// * A rule is created for each grammar component
		/// * A rule is created for each path through the model
		/// * The internal rule refers to each path rule
		/// </summary>
		public System.String GetGrammar(JalteZa.Core.Data.IData data)
		{
            if (log.IsInfoEnabled) log.LogInfo(this, "Getting the grammar from the model by processing components.");

			//Setup the Grammar Object
			Grammar grammar = new Grammar();

			//Setup the carrier rule for internal processing
			Rule internalMasterRule = new Rule("internalRootRule");

            if (log.IsInfoEnabled) log.LogInfo(this, "GOM is created and initialized.");

            if (log.IsInfoEnabled) log.LogInfo(this, "Creating rules for each grammar component.");
            //Create a Rule for each grammar component
            rulesByComponent = this.CreateRulesForEachGrammarComponent(data);

            if (log.IsInfoEnabled) log.LogInfo(this, "Setting up all rules by paths through GOM.");
            //Setup Paths in Rules
            Rule[] eachPathRule = this.SetupPathRules(rulesByComponent);

            if (log.IsInfoEnabled) log.LogInfo(this, "Setting up the internal master rule.");
            //Setup the internal rule (looks like root rule to io)
            this.SetUpInternalRule(internalMasterRule, eachPathRule);

            //Add the rules to the Model
            if (log.IsInfoEnabled) log.LogInfo(this, "Adding the master rule to the GOM.");
            // Added first, so AddRule sets Root to it. Root is then set explicitly below anyway,
            // so later reordering does not change it.
            grammar.AddRule(internalMasterRule);

            if (log.IsInfoEnabled) log.LogInfo(this, "Adding all paths to the GOM.");
            foreach (Rule eachNewPathRule in eachPathRule)
            {
                grammar.AddRule(eachNewPathRule);
            }

            if (log.IsInfoEnabled) log.LogInfo(this, "Add all grammar objects to the GOM");
            foreach (JalteZa.Core.IOrchestrationComponent eachComp in rulesByComponent.Keys)
            {
                Rule rule = (Rule)rulesByComponent[eachComp];
                grammar.AddRule(rule);
            }

            // Must equal the Rule name given above. Rules is not reassigned after this, so the
            // Root setter logic does not override it.
            grammar.Root = "internalRootRule";

            return GrammarObjectModelUtilities.GetGRXMLTextFromGOM(grammar);
		}

		/// <summary>
		/// Create the structure for the Internal Master Rule to build into
		/// If a valid path is found, then the response SML will be placed into
		/// variable $ from the rule that it was created for, otherwise $ will
		/// contain an empty SML Structure
		/// </summary>
		/// <param name="masterRule"></param>
		/// <param name="eachPathRule"></param>
		private void SetUpInternalRule(Rule masterRule, Rule[] eachPathRule)
		{
			//Adding structure for master rule
			string tagText = this.CreateMasterTagFromPaths(eachPathRule);
			// Puts "$.pathN=[];" for every path ahead of the one-of. Each path property therefore
			// exists in the result even when a different path matched.
			masterRule.AddRulePart(new Tag(tagText));

			//Adding one of items for each component path
			OneOfItems one = new OneOfItems();
			foreach (Rule eachRule in eachPathRule)
			{
				// For example "$.path2= $$" copies the matched path rule's semantic result under a
				// property named after that path. GetDataFromSML looks it up by the same name.
				string tag = "$." + eachRule.Name + "= $$" ;
				Item item = new Item();
				item.AddRulePart(new RuleRef("#" +  eachRule.Name));
				item.AddRulePart(new Tag(tag));
				
				one.AddRulePart(item);
			}
			
			masterRule.AddRulePart(one);
		}

		private string CreateMasterTagFromPaths(Rule[] rule)
		{
			System.Text.StringBuilder tag = new System.Text.StringBuilder();
			foreach (Rule rl in rule)
			{
				tag.Append("$." + rl.Name + "=[];");
			}

			return tag.ToString();
		}

        /// <summary>
        /// Finds every path from the start component to an end component
        /// and creates a rule for each of them.
        /// </summary>
        private Rule[] SetupPathRules(System.Collections.Hashtable rulesByComponent)
        {
            if (log.IsInfoEnabled) log.LogInfo(this, "* Get the Start component to start Setting up path rules.");
            //Now that we have what we need, lets create the structures
            //to create the paths
            this.pathMatrix.Clear();
            this.pathEndComponents.Clear();
            if (log.IsInfoEnabled) log.LogInfo(this, "Looking for Start Component");
            foreach (JalteZa.Core.IOrchestrationComponent comp in Components)
            {
                if (comp is JalteZa.Core.IStartComponent)
                {
                    // 100 caps the stack depth during the search, not the path length. If more
                    // than one start component exists, each one clears visitedComponents and adds
                    // its own paths.
                    this.CreateAllPaths(comp, 100);
                }
            }

            if (log.IsInfoEnabled) log.LogInfo(this, "Have all paths, sorting the keys.");
            // The keys are sorted as strings, so "path10" comes before "path2". Rule order follows
            // that sort, not discovery order.
            string[] sortedPaths = new string[pathMatrix.Keys.Count];
            pathMatrix.Keys.CopyTo(sortedPaths, 0);
            System.Array.Sort(sortedPaths);

            if (log.IsInfoEnabled) log.LogInfo(this, "Now we have all the possible paths [" + pathMatrix.Count + "] so we need to create the rules for each path.");

            //Now we have all the possible paths (sorted) so we need to create the rules for each path
            System.Collections.ArrayList rules = new System.Collections.ArrayList();
            foreach (string key in sortedPaths)
            {
                if (log.IsInfoEnabled) log.LogInfo(this, "creating rule for path: " + key);
                Rule newRule = new Rule(key);
                System.Text.StringBuilder tagText = new System.Text.StringBuilder();

                //Add the requisite matryoshka
                foreach (AbstractGrammar transition in  (System.Collections.ArrayList)pathMatrix[key])
                {
                    // Declares an empty object for every grammar rule on the path before the
                    // sequence fills them. A component visited twice on the same path produces a
                    // duplicate declaration.
                    tagText.Append("$." + ((Rule)rulesByComponent[transition]).Name + "={};");
                }
                newRule.AddRulePart(new Tag(tagText.ToString()));

                //Add the sequence of items
                Item items = new Item();

                foreach (AbstractGrammar transition in (System.Collections.ArrayList)pathMatrix[key])
                {
                    Item item = new Item();
                    string ruleName = ((Rule)rulesByComponent[transition]).Name;
                    item.AddRulePart(new RuleRef("#" + ruleName));
                    item.AddRulePart(new Tag("$." + ruleName + " = $$"));
                    items.AddRulePart(item);
                }

                newRule.AddRulePart(items);
                rules.Add(newRule);
            }

            return (Rule[])rules.ToArray(typeof(Rule));
        }

        System.Collections.Hashtable pathMatrix = new System.Collections.Hashtable();
        System.Collections.Hashtable pathEndComponents = new System.Collections.Hashtable();
        System.Collections.ArrayList visitedComponents = new System.Collections.ArrayList();
		/// <summary>
		/// Starts a depth-first search from comp. Each route that reaches an end component becomes
		/// one pathN entry. visitedComponents holds the current route rather than every node seen.
		/// </summary>
		private void CreateAllPaths(JalteZa.Core.IOrchestrationComponent comp, int i)
		{
            if (log.IsInfoEnabled) log.LogInfo(this, "In Search method.");
            this.visitedComponents.Clear();

            Stack s = new Stack();
            s.Push(comp);
            this.DFS(s, i);
		}

        /// <summary>
        /// Expects the node to expand on top of the stack; it pops that node itself. A destination
        /// already on the current route is skipped, so a loop in the graph is not followed.
        /// </summary>
        private void DFS(Stack s, int maxDepth)
        {
            if (log.IsInfoEnabled) log.LogInfo(this, "-DFS: In DFS method with stackCount of: " + s.Count);

            JalteZa.Core.IOrchestrationComponent current = (JalteZa.Core.IOrchestrationComponent)s.Pop();
            if (log.IsInfoEnabled) log.LogInfo(this, "-DFS: Adding to visited Comps");
            this.visitedComponents.Add(current);

            if (current is IEndComponent)
            {
                if (log.IsInfoEnabled) log.LogInfo(this, "-DFS: Hit the end component, calling solution found");
                this.SolutionFound((IEndComponent)current);
            }
            else
            {
                // The stack is popped before every push and recursive call, so its count stays
                // low. Depth is therefore not the route length.
                if (s.Count < maxDepth)
                {
                    //We have to check a few things...
                    if (log.IsInfoEnabled) log.LogInfo(this, "-DFS: No end component hit, continuing with links.. this is [" + this + "]");
                    System.Collections.ArrayList links = new System.Collections.ArrayList();

                    foreach (JalteZa.Core.IComponentLink link in this.GetOutboundLinks(current))
                    {
                        if (log.IsInfoEnabled) log.LogInfo(this, "-DFS: Link is [" + link + "]");
                        if (link == null)
                        {
                            //should really never happen
                        }
                        else
                        {
                            if (log.IsInfoEnabled) log.LogInfo(this, "-DFS: Link.DC is [" + link.DestinationComponent + "]");
                            if (link.DestinationComponent == null)
                            {
                                //we're at the end of this path
                            }
                            else
                            {
                                if (log.IsInfoEnabled) log.LogInfo(this, "-DFS: processing child: " + link.DestinationComponent.Name);

                                JalteZa.Core.IOrchestrationComponent cur = link.DestinationComponent;

                                // Skips duplicate links from the same node to the same
                                // destination, so two parallel links give one path instead of two.
                                if (links.Contains(cur) || this.visitedComponents.Contains(cur))
                                {
                                    //already examined this link
                                }
                                else
                                {
                                    links.Add(cur);
                                    s.Push(cur);
                                    if (log.IsInfoEnabled) log.LogInfo(this, "-DFS: Calling into DFS again, baby.");
                                    this.DFS(s, maxDepth);
                                }
                            }
                        }
                    }
                }
            }

            // Backtracks: the node leaves the current route once all its branches are done, so
            // sibling branches start from the right prefix.
            this.visitedComponents.Remove(current);
        }

        private void SolutionFound(IEndComponent endComponent)
        {
            // Names run path1, path2… in discovery order. They are unique only because
            // SetupPathRules clears pathMatrix first.
            string pathName = "path" + (pathMatrix.Keys.Count + 1);
            pathMatrix.Add(pathName, this.CleanSolution(visitedComponents));
            pathEndComponents.Add(pathName, endComponent);

            if (log.IsInfoEnabled) log.LogInfo(this, "!!! Solution Found: ");
            foreach (JalteZa.Core.IOrchestrationComponent c in visitedComponents)
            {
                if (log.IsInfoEnabled) log.LogInfo(this, "    " + c.Name + ":" + c.Id);
            }
        }

        //We have to remove the wrapping components to reflect the grammar
        //model so that we can connect sml results a little better
        private object CleanSolution(System.Collections.ArrayList components)
        {
            // Copies the list so the live route is left intact. Start and end components are
            // dropped, keeping only grammar components in route order.
            System.Collections.ArrayList nFound = (System.Collections.ArrayList)components.Clone();
            foreach (JalteZa.Core.IOrchestrationComponent comp in components)
            {
                if (!(comp is JalteZa.Core.Models.Dialog.Grammar.AbstractGrammar))
                    nFound.Remove(comp);
            }

            return nFound;
        }

		/// <summary>
		/// Older per-link path builder. Nothing in this class calls it or
		/// ExamineGrammarAddCompToPath. The path search now goes through CreateAllPaths.
		/// </summary>
		private void CreatePath(JalteZa.Core.Models.Dialog.Grammar.AbstractGrammar grammar, System.Collections.Hashtable pathMatrix, int index)
		{
            if (log.IsInfoEnabled) log.LogInfo(this, "Starting CreatePath");
			JalteZa.Core.IComponentLink[] links = this.GetOutboundLinks(grammar);

            if (log.IsInfoEnabled) log.LogInfo(this, "Return if component is only connected to End Component: " + (links.Length == 1 && links[0].DestinationComponent is IEndComponent));
            //If the component is a final link, return so path 
            //gets closed
			if (links.Length == 1 && links[0].DestinationComponent is JalteZa.Core.IEndComponent)
				return;


            if (log.IsInfoEnabled) log.LogInfo(this, "Not End component so add it to current path [" + index + "] and continue.");
			this.ExamineGrammarAddCompToPath(links[0], pathMatrix, index);

            System.Collections.ArrayList visitedComponents = new System.Collections.ArrayList();

			//If we have more than one link
			if (links.Length > 1)
			{
                if (log.IsInfoEnabled) log.LogInfo(this, "More than the one link found, so adding new paths.");
				for (int i = 1; i < links.Length ; i++)
				{
                    if (log.IsInfoEnabled) log.LogInfo(this, " -- Inner Loop: Checking for End component.");
					if (links[i].DestinationComponent is JalteZa.Core.IEndComponent)
					{
						continue;
					}
                    else if (!visitedComponents.Contains(links[i].DestinationComponent))
                    {
                        visitedComponents.Add(links[i].DestinationComponent);

                        if (log.IsInfoEnabled) log.LogInfo(this, " -- Inner Loop: Incrementing Loop Index.");
                        // The new key is taken from the current count, so it relies on the keys
                        // staying contiguous from path1.
                        index = pathMatrix.Count + 1;

                        //Create a container for this index. using add value here
                        pathMatrix["path" + index] = new ArrayList();

                        if (log.IsInfoEnabled) log.LogInfo(this, "-- Inner Loop: Calling into AddCompToPAth");
                        this.ExamineGrammarAddCompToPath(links[i], pathMatrix, index);
                    }
				}
			}
		}

		//Figure out of the key points for adding to a specific path in the model.  This way
		//we aren't creating 20 replica paths that we discard, merge or disjoin
		private void ExamineGrammarAddCompToPath(JalteZa.Core.IComponentLink myLink, System.Collections.Hashtable pathMatrix, int index)
		{
			try
			{
                if (log.IsInfoEnabled) log.LogInfo(this, "Check for a link to another grammar component");
				if (myLink.DestinationComponent is JalteZa.Core.Models.Dialog.Grammar.AbstractGrammar)
				{	
                    if (log.IsInfoEnabled) log.LogInfo(this, "Cast the destination component as an abstract grammar");
					JalteZa.Core.Models.Dialog.Grammar.AbstractGrammar nextGrammar = 
						(JalteZa.Core.Models.Dialog.Grammar.AbstractGrammar)myLink.DestinationComponent;

                    if (log.IsInfoEnabled) log.LogInfo(this, "Add this component to the pathMatrix at the current location.");
					((System.Collections.ArrayList) pathMatrix["path" + index.ToString()]).Add(nextGrammar);
					
                    if (log.IsInfoEnabled) log.LogInfo(this, "Make the recursive call to keep parsing.");
					this.CreatePath(nextGrammar, pathMatrix, index);
				}
				else
				{
					log.LogError(this, "Link is to non grammar component on grammar model");
				}
        	}
			catch (System.Exception e)
			{
				log.LogException(this, "Non fatal exception examining grammar paths.  Probably a bad cast: " + e.StackTrace);
			}
		}

		//First, instantiate a new hashtable that will
		//tie each component to a generated rule.  Since the user will never see this, we can
		//name the rules anything, we must grammar-ize them though so something like 
		//grammarComponent1, grammarComponent2, etc.
		//
		//In order to do that, we get an index of the number of certain components so we can set the
		//names.  Then we add them to the hashtable, and then we return the hashtable
		//
		//After all of this is done, we should have created a "matrioshka" which will look like this:
		// <rule>
		//	<tag>$.grammarComponent1={}</tag>
		//	<rule-ref /#grammarComponent1 />
		//	<tag>$.grammarComponent1=$$</tag>
		// </rule>
		private System.Collections.Hashtable CreateRulesForEachGrammarComponent(JalteZa.Core.Data.IData data)
		{
			// Maps each grammar component to its own rule. Components with the same name get
			// suffixes 1, 2, …, for example two "Yes" components become Yes1 and Yes2.
			System.Collections.Hashtable rulesByComponent = new System.Collections.Hashtable();

			//This hashtable is just used for the naming convention of rules hereby created
			System.Collections.Hashtable localRuleIndex = new System.Collections.Hashtable();
			foreach (JalteZa.Core.IOrchestrationComponent comp in this.Components)
			{
                if (log.IsInfoEnabled) log.LogInfo(this, "Processing first component " + comp);
				if (comp is JalteZa.Core.Models.Dialog.Grammar.AbstractGrammar)
				{
					//Don't cast anything at this point to avoid problems. This will work just
					//as well
					int index = 1;
					if (!localRuleIndex.ContainsKey(comp.Name))
					{
                        if (log.IsInfoEnabled) log.LogInfo(this, " Component " + comp.Name + " is not in cache.  Adding it.");
						localRuleIndex.Add(comp.Name, index);
					}
					else
					{
                        if (log.IsInfoEnabled) log.LogInfo(this, " Incrementing Component index for " + comp.Name);
						index = ((int)localRuleIndex[comp.Name]) + 1;
						localRuleIndex[comp.Name] = index;
					}

					//This is the identifer or name attribute that we refer to elsewhere in the 
					//grammar when creating matryoshkas
					string ruleName = FixName(((JalteZa.Core.Models.Dialog.Grammar.AbstractGrammar)comp).Name) + index;
					Rule ruleText = new Rule(ruleName);
                    if (log.IsInfoEnabled) log.LogInfo(this, "Rule created. [" + ruleText.Name + " ]. Checking AbstractGrammar Comp to get the IRulePart");

					//Get the rule part
					IRulePart rulePart = ((JalteZa.Core.Models.Dialog.Grammar.AbstractGrammar)comp).GetRulePart(data);

					//Add it to our current rule
					ruleText.AddRulePart(rulePart);

					// Copies the referenced rule's _value up to this rule's result for components
					// that ask for it.
					if (((JalteZa.Core.Models.Dialog.Grammar.AbstractGrammar)comp).NeedsReferencedValuesMerged)
					{
						string tag = "$._value = $$._value;";
						ruleText.AddRulePart(new Tag(tag));
					}

					//Whew...finally, add it to our final lookup table
					rulesByComponent.Add((JalteZa.Core.IOrchestrationComponent)comp, ruleText);
				}
			}

			return rulesByComponent;
		}

        /// <summary>
        /// Ensure the rule name is compliant with GMRC...
        /// basically, it has to be alpha-numeric and no funny stuff.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string FixName(string name)
        {
            //go throught the string, swap out anything that's not an alpha numeric
            string changedName = name;

            char[] charArray = changedName.ToCharArray();
            foreach (char c in charArray)
            {
                if (!char.IsLetterOrDigit(c))
                    changedName = changedName.Replace(c, ' ');
            }

            //if the first char is a digit, preface it with "Gr"
            if (char.IsDigit(name, 0))
                changedName = "Gr" + changedName;

            changedName = changedName.Trim();

            changedName = changedName.Replace(" ", "");

            return changedName;
        }

        /// <summary>
        /// Looks for the paths of the model in the SML returned by the recognizer,
        /// collects the data of each grammar component on a found path and maps it
        /// through the end component of that path.
        /// </summary>
        public GrammarReturn GetDataFromSML(System.Xml.XmlDocument sml)
        {
            JalteZa.Core.Data.IData resultData = new JalteZa.Core.Data.OrchestrationData();
            JalteZa.Core.Data.IData grammarData = new JalteZa.Core.Data.OrchestrationData();
            string resultPath = "";

            if (log.IsInfoEnabled) log.LogInfo(this, "Searching through this SML for a path in the model: " + sml.InnerXml);

            foreach (string pathName in pathMatrix.Keys)
            {
                System.Xml.XmlNodeList pathNodes = sml.DocumentElement.GetElementsByTagName(pathName);
                IEndComponent endComponent = (IEndComponent)pathEndComponents[pathName];

                if (log.IsInfoEnabled) log.LogInfo(this, "Checking to see if [" + pathName + "] is in SML: " + (pathNodes[0] != null));

                // The master tag creates every path element, so only non-empty content means that
                // path actually matched.
                if (pathNodes[0] != null && !pathNodes[0].InnerXml.Equals(string.Empty))
                {
                    if (log.IsInfoEnabled) log.LogInfo(this, "Path: " + pathName + " found in SML, processing each component.");
                    if (log.IsInfoEnabled) log.LogInfo(this, "    : " + pathNodes[0].InnerXml);

                    foreach (AbstractGrammar grammarComp in (System.Collections.ArrayList)pathMatrix[pathName])
                    {
                        string ruleName = ((Rule)rulesByComponent[grammarComp]).Name;
                        if (log.IsInfoEnabled) log.LogInfo(this, "    : This grammar component maps to rule name: " + ruleName);

                        System.Xml.XmlNode ruleNode = pathNodes[0].SelectSingleNode(ruleName);
                        if (ruleNode != null)
                        {
                            if (log.IsInfoEnabled) log.LogInfo(this, "    : Got the SML for this specific node: " + ruleNode.InnerXml);
                        }
                        else
                        {
                            if (log.IsInfoEnabled) log.LogInfo(this, "    : SML Node for this rule is null.");
                        }

                        if (ruleNode != null && ruleNode is System.Xml.XmlElement)
                        {
                            if (log.IsDebugEnabled) log.LogDebug(this, "    : Node SML is an XML Element so continuing to process.");
                            GrammarReturn grammarReturn = grammarComp.GetDataFromSML((System.Xml.XmlElement)ruleNode);

                            if (log.IsDebugEnabled) log.LogDebug(this, "    : Grammar Return came back with: " + grammarReturn.Data);
                            if (log.IsDebugEnabled) log.LogDebug(this, "    : Data count is: " + grammarReturn.Data.Count);
                            if (log.IsDebugEnabled) log.LogDebug(this, "    : Checking to see if path from grammar connects to IEndDialogWorkflowEndComponent: " + grammarReturn.Path);

                            foreach (JalteZa.Core.IComponentLink link in grammarComp.GetNextComponentLinks(grammarReturn.Path))
                            {
                                if (link.DestinationComponent is IDialogWorkflowEndComponent)
                                {
                                    if (log.IsDebugEnabled) log.LogDebug(this, "    : Found the End Component for this grammar path, using it's result path.");
                                    // A component on the path can set resultPath too. The last end
                                    // link found on the last matched path decides the outcome.
                                    resultPath = ((IDialogWorkflowEndComponent)link.DestinationComponent).ResultingPath;
                                    if (log.IsDebugEnabled) log.LogDebug(this, "    : Result path is [" + resultPath + "]");
                                }
                            }

                            if (log.IsDebugEnabled) log.LogDebug(this, "    : Copying data for this path into IData that's returned from Grammar Model");
                            foreach (string rootName in grammarReturn.Data.RootNames)
                            {
                                // Components share one data bag, so a later component with the
                                // same root name overwrites an earlier one.
                                grammarData[rootName] = grammarReturn.Data[rootName];
                            }
                        }
                    }

                    if (log.IsDebugEnabled) log.LogDebug(this, "Mapping data from this grammar based on the End Component related to this path.");
                    resultData = endComponent.GetResultingData(grammarData);
                }
            }

            return new GrammarReturn(resultPath, resultData);
        }

        #region Command Trigger Methods

        public ICommandTrigger[] GetAllCommandTriggers()
        {
            return this.AllCommandTriggers.ToArray();
        }

        public void AddCommandTrigger(ICommandTrigger trigger)
        {
            this.AllCommandTriggers.Add(trigger);
        }

        public void ClearCommandTriggers()
        {
            this.AllCommandTriggers.Clear();
        }

        #endregion
	}
}
