/*
 * Groups a named set of exchange configurations into one storable unit and keeps each member's
 * OwningConfig pointing back at the group. Exchanges are looked up, added and replaced by
 * ExchangeName, and duplicates are removed after a read. Groups sort by EvaluationOrder, which is
 * reset whenever ConfigurationType is assigned. ExchangeAddingConfiguration supplies the concrete
 * types that may be added to Exchanges. ExchangeHierarchy records a link from one exchange to
 * another by role, resolves the target by name prefix, and exposes its name, colour and validity.
 * LinkedExchanges lets callers walk the links of that target in turn.
 */
using System;
using System.Drawing.Design;
using System.Collections;
using JalteZa.Framework;
using JalteZa.Framework.Utilities;
using System.Drawing;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using System.Collections.Generic;

namespace JalteZa.Core.Messaging
{
   public class ExchangeConfiguration : AbstractValidationObject, IStorable, IComparable
   {
      /// <summary>
      /// Starts at 5 to match the default DefaultLocal type.
      /// </summary>
      private int evaluationOrder = 5;
      private ConfigurationType configurationType = ConfigurationType.DefaultLocal;
      private string baseDirectoryForConfiguredApplication = null;
      
      public ExchangeConfiguration()
      {
      }
      [PropertyIndex( 0 )]
      public string ConfigurationName { get { return configurationName; } set { configurationName = value; } }
      private string configurationName = "Default";
      /// <summary>
      /// A fresh GUID for each new instance; ReadFromStream replaces it with the stored id.
      /// </summary>
      private string id = Guid.NewGuid().ToString();

      [PropertyIndex( 1 )]
      public int EvaluationOrder { get { return evaluationOrder; } set { evaluationOrder = value; } }
      [PropertyIndex( 2 )]
      public ConfigurationType ConfigurationType
      {
         get
         { return configurationType; }
         // Assigning the type overwrites EvaluationOrder: DefaultLocal or Server give 5 and any
         // other type gives 3. A custom order therefore has to be set after the type.
         set
         {
            configurationType = value;
            if ( value == ConfigurationType.DefaultLocal || value == ConfigurationType.Server )
            {
               evaluationOrder = 5;
            }
            else
            {
               evaluationOrder = 3;
            }
         }
      }

      [PropertyIndex( 3 )]
      public string BaseDirectoryForConfiguredApplication
      { 
         get { return baseDirectoryForConfiguredApplication; }
         set { baseDirectoryForConfiguredApplication = value; }
      }

      /// <summary>
      /// Starts as an empty array, not null, so the ArrayList copies in the add and remove methods
      /// have a collection to copy.
      /// </summary>
      private AbstractExchangeConfiguration[] exchanges = new AbstractExchangeConfiguration[ 0 ];

      [PropertyIndex( 4 )]
      [JalteZa.Core.Messaging.ExchangeAddingConfiguration]
      public AbstractExchangeConfiguration[] Exchanges
      {
         get
         { return exchanges; }
         set
         {
            exchanges = value;
         }
      }

      /// <summary>
      /// Returns the first config whose name matches exactly, using case-sensitive Equals; configs
      /// with a null name are skipped, and a null name argument finds nothing.
      /// </summary>
      public AbstractExchangeConfiguration GetConfiguration( string name )
      {
         if ( Exchanges == null )
            return null;
         foreach ( AbstractExchangeConfiguration config in Exchanges )
         {
            if ( config.ExchangeName != null && config.ExchangeName.Equals( name ) )
               return config;
         }
         return null;
      }

      [System.ComponentModel.Browsable( false )]
      public string Id
      {
         get { return id; }
      }


      /// <summary>
      /// This replaces rather than duplicates: every existing entry whose ExchangeName equals the
      /// new one's (string ==, so null matches null) is dropped. The new config is then appended at
      /// the end.
      /// </summary>
      public void AddExchangeConfiguration( AbstractExchangeConfiguration config )
      {
         ArrayList arr = new ArrayList( Exchanges );

         // The loop runs over a ToArray snapshot because removing items from arr while enumerating
         // arr itself would throw.
         foreach ( AbstractExchangeConfiguration other in arr.ToArray() )
         {
            if ( other.ExchangeName == config.ExchangeName )
               arr.Remove( other );
         }
         arr.Add( config );
         config.OwningConfig = this;
         
         Exchanges = (AbstractExchangeConfiguration[])arr.ToArray( typeof( AbstractExchangeConfiguration ) );

      }
      /// <summary>
      /// ArrayList.Remove drops only the first equal entry and does nothing if there is none.
      /// </summary>
      public void RemoveExchangeConfiguration( AbstractExchangeConfiguration config )
      {
         ArrayList arr = new ArrayList( Exchanges );
         arr.Remove( config );
         Exchanges = (AbstractExchangeConfiguration[])arr.ToArray( typeof( AbstractExchangeConfiguration ) );

      }

      #region IStorable Members
      public void ReadFromStream( ObjectReadStream stream )
      {
         // The field is assigned directly rather than through the ConfigurationType setter, so the
         // stored evaluationOrder is not reset.
         exchanges = (AbstractExchangeConfiguration[])stream.GetValue( "exchanges", typeof( AbstractExchangeConfiguration[] ) );
         id = stream.GetString( "id" );
         configurationName = stream.GetString( "configurationName" );
         evaluationOrder = stream.GetInt32( "evaluationOrder" );
         // configurationType and baseDir are read only when the stream contains configurationType;
         // otherwise they keep DefaultLocal and null.
         if ( stream.ContainsValue( "configurationType" ) )
         {
            configurationType = (ConfigurationType)stream.GetValue( "configurationType", typeof( ConfigurationType ) );
            baseDirectoryForConfiguredApplication = stream.GetString( "baseDir" );
         }
         foreach ( AbstractExchangeConfiguration config in exchanges )
            config.OwningConfig = this;
         // Runs after OwningConfig is set, so both the kept entries and the dropped ones point at
         // this group.
         removeDuplicateDefinitions();
      }

      public void WriteToStream( ObjectWriteStream stream )
      {
         // Back-references are set again before writing, because Exchanges may have been assigned
         // directly without setting them.
         foreach ( AbstractExchangeConfiguration config in exchanges )
            config.OwningConfig = this;
         stream.AddValue( "exchanges", exchanges );
         stream.AddValue( "id", id );
         stream.AddValue( "configurationName", configurationName );
         stream.AddValue( "evaluationOrder", evaluationOrder );

         stream.AddValue( "configurationType", configurationType );
         stream.AddValue( "baseDir", baseDirectoryForConfiguredApplication );

      }

      /// <summary>
      /// Keeps the first config for each non-null ExchangeName and discards configs with a null
      /// name; for example, names A, null, A, B reduce to one A and one B.
      /// </summary>
      private void removeDuplicateDefinitions()
      {
         Dictionary<string, AbstractExchangeConfiguration> dic = new Dictionary<string, AbstractExchangeConfiguration>();
         foreach ( AbstractExchangeConfiguration config in Exchanges )
         {
            if ( config.ExchangeName == null )
               continue;
            if ( dic.ContainsKey( config.ExchangeName ) )
               continue;
            dic[ config.ExchangeName ] = config;
         }
         ArrayList arr = new ArrayList( dic.Values );
         exchanges = (AbstractExchangeConfiguration[])arr.ToArray( typeof( AbstractExchangeConfiguration ) );
      }
      #endregion

      protected override InvalidReason[] RunValidation()
      {
         return null;
      }

      public override string ToString()
      {
         return configurationName;
      }
      #region IComparable Members

      /// <summary>
      /// Sorts in ascending EvaluationOrder, so type-3 groups come before DefaultLocal and Server
      /// groups at 5; null or any other type compares as equal (0).
      /// </summary>
      public int CompareTo( object obj )
      {
         if ( obj is ExchangeConfiguration )
         {
            return this.evaluationOrder.CompareTo( ( obj as ExchangeConfiguration ).EvaluationOrder );
         }
         else
         {
            return 0;
         }
      }

      #endregion
   }

   class ExchangeAddingConfiguration:AbstractCollectionAttribute 
   {

      #region ICollectionMetaData Members

      /// <summary>
      /// Each call scans all public types deriving from AbstractExchangeConfiguration and keeps
      /// only the concrete ones.
      /// </summary>
      public override System.Type[] ItemTypes
      {
         get
         {
            ArrayList retn = new ArrayList();
            foreach ( Type type in TypeUtilities.FindAllPublicTypes( typeof( AbstractExchangeConfiguration ) ) )
            {
               if ( !type.IsAbstract )
                  retn.Add( type );
            }
            return retn.ToArray( typeof( Type ) ) as Type[];
         }
      }

      #endregion

   }
   public class ExchangeHierarchy
   {
      public ExchangeHierarchy( AbstractExchangeConfiguration owner )
      {
         // With this constructor the owner is its own target, and its name serves as the role.
         roleName = owner.ExchangeName;
         target = owner;
      }
      /// <summary>
      /// may have some errors as there may be multiple with the same role but different names
      /// but should be fine for now
      /// </summary>
      /// <param name="owner"></param>
      public ExchangeHierarchy( string roleName, AbstractExchangeConfiguration owner, string name )
      {
         this.roleName = roleName;
         // The target is the first config whose name is a case-insensitive prefix of name. For
         // example, "internalTemplate-compress" matches an exchange named "internalTemplate-". A
         // null name or no match leaves target null, which makes IsMissing true.
         if ( name != null )
         {
            foreach ( AbstractExchangeConfiguration config in owner.OwningConfig.Exchanges )
            {
               if ( config.ExchangeName == null )
                  continue;
               if ( name.ToLower().StartsWith( config.ExchangeName.ToLower() ) )
               {
                  target = config;
                  break;
               }
            }
         }
      }

      private string roleName;

      public string RoleName
      {
         get { return roleName; }
         set { roleName = value; }
      }
      
      private AbstractExchangeConfiguration target;

      public string Name
      {
         get { return target == null ? "" : target.ExchangeName; }
      }
      public Color CustomColor
      {
         get { return target == null ? Color.Empty : target.ChartingColor; }
      }
      public bool IsMissing
      {
         get { return target == null; }
      }
      public Type ExchangeType
      {
         get { return target == null ? null : target.GetType(); }
      }
      /// <summary>
      /// A missing target counts as valid.
      /// </summary>
      public bool IsValid
      {
         get
         {
            return target == null || target.IsValid( false );
         }
      }
      public Framework.BreakLevel InvalidBreakLevel
      {
         get
         {
            // Error whenever the target reports at least one reason from GetInvalidReasons(true);
            // a missing target gives None.
            if ( target != null && target.GetInvalidReasons( true ) != null && target.GetInvalidReasons( true ).Length > 0 )
            {
               return Framework.BreakLevel.Error;
            }
            else
            {
               return Framework.BreakLevel.None;
            }
         }
      }

      public InvalidReason[]  InvalidReasons
      {
         // A missing target gives an empty array here, whereas LinkedExchanges returns null for
         // it.
         get { return target == null ? new InvalidReason[0] : target.GetInvalidReasons(); }
      }

      public ExchangeHierarchy[] LinkedExchanges
      {
         get { return target == null ? null : target.GetExchangeHierarchy(); }
      }

      public AbstractExchangeConfiguration Target { get { return target; } set { target = value; } }

   }
}
