using JalteZa.Core.Data;
using JalteZa.Framework;


namespace JalteZa.Core
{
	/// <summary>
	/// Базовый компонент для любого класса релиза с одним способом, требующий предварительной нагрузки.  
    /// Как правило, однопутевые компоненты обработки не должны входить в промежуточном компоненте и, следовательно,
    /// всегда должны быть загружается и выполняется перед компонентом, который они поддерживают.  
    /// Примеры включают компоненты олов или однопутевые вычисляемые поля
	/// </summary>
	public abstract class AbstractSinglePathProcessComponent 
		: AbstractSinglePathComponent, ISinglePathProcessComponent
	{	
		#region Constructors
		
		// base() provided by default
		
		#endregion Constructors



        #region Methods

        /// <summary>
        /// Пишет компонент в <see cref="ObjectWriteStream"/>, регламентированный
        /// возвращаемым методом.
        /// </summary>
        public override void WriteToStream(ObjectWriteStream info)
        {
            base.WriteToStream(info);

        }

        /// <summary>
        /// Читает этот объект из <see cref="ObjectReadStream"/> при десериализации.
        /// </summary>
        public override void ReadFromStream(ObjectReadStream info)
        {
            base.ReadFromStream(info);
   
        }


        /// <summary>
        /// Выполняет код релиза для этого компонента
        /// </summary>
        /// <param name="data">Передает входное эго текущее состояние выполнения</param>
        public abstract void Run(IData data);
        #endregion Methods
	}
}
