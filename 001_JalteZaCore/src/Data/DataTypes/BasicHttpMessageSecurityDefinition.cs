/*
 * Keeps the message-level security of a basic HTTP binding in storable form: an algorithm suite
 * and a client credential type. WCF represents the algorithm suite as an object, not an enum
 * value. Two static dictionaries therefore translate between the enum SecurityAlgorithmSuite and
 * the System.ServiceModel.Security.SecurityAlgorithmSuite instances. Both dictionaries are filled
 * together on the first lookup in either direction. LoadMessageSecurity and SetupMessageSecurity
 * copy the two settings in each direction, and the stream methods persist the enum form.
 */
using System.Collections.Generic;

using System.Reflection;
using System.ServiceModel;
using logic=System.ServiceModel.Security;

using JalteZa.Framework;


namespace JalteZa.Core.Data.DataTypes
{
  public sealed class BasicHttpMessageSecurityDefinition : IStorable
  {
    #region translation between algo objects and values
    /// <summary>
    /// Forward map from each enum value to its WCF suite object. It is filled by BuildIndexes
    /// together with the reverse map.
    /// </summary>
    private static Dictionary<SecurityAlgorithmSuite, logic.SecurityAlgorithmSuite> _algorithmbyvalue = null;
    private static Dictionary<logic.SecurityAlgorithmSuite, SecurityAlgorithmSuite> _valuebyalgorithm = null;
    private static SecurityAlgorithmSuite GetEnumValue(logic.SecurityAlgorithmSuite algorithm)
    {
      // Builds both maps lazily the first time either translation is needed.
      if (_valuebyalgorithm == null)
        BuildIndexes();
      // The dictionary indexer throws KeyNotFoundException for any suite object that no enum name
      // produced, for example a custom suite instance.
      return _valuebyalgorithm[algorithm];
    }

    private static logic.SecurityAlgorithmSuite GetAlgorithm(SecurityAlgorithmSuite enumvalue)
    {
      if (_algorithmbyvalue == null)
        BuildIndexes();
      return _algorithmbyvalue[enumvalue];
    }

    /// <summary>
    /// For every enum member name, reflection reads the public static property of the same name on
    /// the WCF suite class. A member named X maps to the object returned by that class's X
    /// property. Each enum name must have a matching property, or GetProperty returns null and the
    /// GetValue call throws.
    /// </summary>
    private static void BuildIndexes()
    {
      _valuebyalgorithm = new Dictionary<logic.SecurityAlgorithmSuite, SecurityAlgorithmSuite>();
      _algorithmbyvalue = new Dictionary<SecurityAlgorithmSuite, logic.SecurityAlgorithmSuite>();

      foreach (string name in System.Enum.GetNames(typeof(SecurityAlgorithmSuite)))
      {
        SecurityAlgorithmSuite enumvalue = (SecurityAlgorithmSuite)(System.Enum.Parse(typeof(SecurityAlgorithmSuite), name));
        PropertyInfo prop = typeof(logic.SecurityAlgorithmSuite).GetProperty(name);
        logic.SecurityAlgorithmSuite algorithmValue = (logic.SecurityAlgorithmSuite)prop.GetValue(null, null);

        // If two names yield the same suite object, the first name reached keeps the reverse
        // mapping, so duplicates do not throw. The forward map still receives every name.
        if (!_valuebyalgorithm.ContainsKey(algorithmValue))
          _valuebyalgorithm.Add(algorithmValue, enumvalue);

        _algorithmbyvalue.Add(enumvalue, algorithmValue);
      }
    }

    #endregion translation between algo objects and values

    public BasicHttpMessageSecurityDefinition()
    {
    }

    private SecurityAlgorithmSuite _algorithmSuite;
    private BasicHttpMessageCredentialType _clientCredentialType;

    public SecurityAlgorithmSuite AlgorithmSuite
    {
      get { return _algorithmSuite; }
      set { _algorithmSuite = value; }
    }

    public BasicHttpMessageCredentialType ClientCredentialType
    {
      get { return _clientCredentialType; }
      set { _clientCredentialType = value; }
    }

    #region public methodguys

    /// <summary>
    /// Translates the live suite object to its enum value through the reverse map. The credential
    /// type is copied as is.
    /// </summary>
    public void LoadMessageSecurity(BasicHttpMessageSecurity messagesecurity)
    {
      AlgorithmSuite = GetEnumValue(messagesecurity.AlgorithmSuite);
      ClientCredentialType = messagesecurity.ClientCredentialType;
    }

    /// <summary>
    /// Translates the stored enum value back to the WCF suite object before assigning it.
    /// </summary>
    public void SetupMessageSecurity(BasicHttpMessageSecurity messagesecurity)
    {
      messagesecurity.AlgorithmSuite = GetAlgorithm(AlgorithmSuite);
      messagesecurity.ClientCredentialType = ClientCredentialType;
    }

    #endregion public methodguys

    #region IStorable Members

    public void ReadFromStream(ObjectReadStream stream)
    {
      _algorithmSuite = stream.GetValue<SecurityAlgorithmSuite>("_algorithmSuite");
      _clientCredentialType = stream.GetValue<BasicHttpMessageCredentialType>("_clientCredentialType");
    }

    public void WriteToStream(ObjectWriteStream stream)
    {
      stream.AddValue("_algorithmSuite", _algorithmSuite);
      stream.AddValue("_clientCredentialType", _clientCredentialType);
    }

    #endregion IStorable Members
  }
}
