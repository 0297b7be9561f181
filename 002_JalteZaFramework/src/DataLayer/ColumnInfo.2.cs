using System.Linq.Expressions;

using JalteZa.Framework.Collections;
using JalteZa.Framework.LogicLayer;
using JalteZa.Framework.LogicLayer.Events;
using JalteZa.Framework.Services.Data;

namespace JalteZa.Framework.DataLayer
{
}
