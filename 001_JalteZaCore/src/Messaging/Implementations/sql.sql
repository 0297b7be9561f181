-- Tables and stored procedure of SqlExchange (SQL Server). SqlExchange runs this script each time it
-- is created with CreateTables set, piece by piece between the batch separators, so every piece may run again.
IF OBJECT_ID(N'Messages', N'U') IS NULL
CREATE TABLE Messages (
	MessageId NVARCHAR(255) NOT NULL,
	QueueName NVARCHAR(255) NOT NULL,
	Message VARBINARY(MAX) NULL,
	MessagePostedDate DATETIME NOT NULL,
	Lease NVARCHAR(255) NULL,
	LeaseExpireTime DATETIME NULL,
	CONSTRAINT PK_Messages PRIMARY KEY (QueueName, MessageId)
)
GO
IF OBJECT_ID(N'MessageProperties', N'U') IS NULL
CREATE TABLE MessageProperties (
	MessageId NVARCHAR(255) NOT NULL,
	QueueName NVARCHAR(255) NOT NULL,
	AttributeKey NVARCHAR(255) NOT NULL,
	AttributeNumValue DECIMAL(38, 10) NULL,
	AttributeCharValue NVARCHAR(4000) NULL,
	AttributeType NVARCHAR(255) NULL,
	CONSTRAINT PK_MessageProperties PRIMARY KEY (QueueName, MessageId, AttributeKey)
)
GO
IF OBJECT_ID(N'SP_SaveExchangeMessage', N'P') IS NOT NULL
DROP PROCEDURE SP_SaveExchangeMessage
GO
-- Replaces the message (and its properties) with the same id in the same queue, then stores up to ten
-- attributes; an attribute slot with an empty key is unused.
CREATE PROCEDURE SP_SaveExchangeMessage
	@messageTableName SYSNAME,
	@messagePropertyTableName SYSNAME,
	@messageID NVARCHAR(255),
	@message VARBINARY(MAX),
	@queueName NVARCHAR(255),
	@messagePostedDate DATETIME,
	@Lease NVARCHAR(255),
	@LeaseExpireTime DATETIME,
	@attributeKey0 NVARCHAR(255),
	@attributeType0 NVARCHAR(255),
	@attributeNumValue0 DECIMAL(38, 10),
	@attributeCharValue0 NVARCHAR(4000),
	@attributeValueType0 NVARCHAR(10),
	@attributeKey1 NVARCHAR(255),
	@attributeType1 NVARCHAR(255),
	@attributeNumValue1 DECIMAL(38, 10),
	@attributeCharValue1 NVARCHAR(4000),
	@attributeValueType1 NVARCHAR(10),
	@attributeKey2 NVARCHAR(255),
	@attributeType2 NVARCHAR(255),
	@attributeNumValue2 DECIMAL(38, 10),
	@attributeCharValue2 NVARCHAR(4000),
	@attributeValueType2 NVARCHAR(10),
	@attributeKey3 NVARCHAR(255),
	@attributeType3 NVARCHAR(255),
	@attributeNumValue3 DECIMAL(38, 10),
	@attributeCharValue3 NVARCHAR(4000),
	@attributeValueType3 NVARCHAR(10),
	@attributeKey4 NVARCHAR(255),
	@attributeType4 NVARCHAR(255),
	@attributeNumValue4 DECIMAL(38, 10),
	@attributeCharValue4 NVARCHAR(4000),
	@attributeValueType4 NVARCHAR(10),
	@attributeKey5 NVARCHAR(255),
	@attributeType5 NVARCHAR(255),
	@attributeNumValue5 DECIMAL(38, 10),
	@attributeCharValue5 NVARCHAR(4000),
	@attributeValueType5 NVARCHAR(10),
	@attributeKey6 NVARCHAR(255),
	@attributeType6 NVARCHAR(255),
	@attributeNumValue6 DECIMAL(38, 10),
	@attributeCharValue6 NVARCHAR(4000),
	@attributeValueType6 NVARCHAR(10),
	@attributeKey7 NVARCHAR(255),
	@attributeType7 NVARCHAR(255),
	@attributeNumValue7 DECIMAL(38, 10),
	@attributeCharValue7 NVARCHAR(4000),
	@attributeValueType7 NVARCHAR(10),
	@attributeKey8 NVARCHAR(255),
	@attributeType8 NVARCHAR(255),
	@attributeNumValue8 DECIMAL(38, 10),
	@attributeCharValue8 NVARCHAR(4000),
	@attributeValueType8 NVARCHAR(10),
	@attributeKey9 NVARCHAR(255),
	@attributeType9 NVARCHAR(255),
	@attributeNumValue9 DECIMAL(38, 10),
	@attributeCharValue9 NVARCHAR(4000),
	@attributeValueType9 NVARCHAR(10)
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @sql NVARCHAR(MAX)
	SET @sql = N'DELETE FROM ' + QUOTENAME(@messagePropertyTableName) + N' WHERE MessageId = @id AND QueueName = @queue; '
		+ N'DELETE FROM ' + QUOTENAME(@messageTableName) + N' WHERE MessageId = @id AND QueueName = @queue; '
		+ N'INSERT INTO ' + QUOTENAME(@messageTableName) + N' (MessageId, QueueName, Message, MessagePostedDate, Lease, LeaseExpireTime) VALUES (@id, @queue, @message, @posted, @lease, @leaseExpire)'
	EXEC sp_executesql @sql,
		N'@id NVARCHAR(255), @queue NVARCHAR(255), @message VARBINARY(MAX), @posted DATETIME, @lease NVARCHAR(255), @leaseExpire DATETIME',
		@messageID, @queueName, @message, @messagePostedDate, @Lease, @LeaseExpireTime
	SET @sql = N'INSERT INTO ' + QUOTENAME(@messagePropertyTableName) + N' (MessageId, QueueName, AttributeKey, AttributeNumValue, AttributeCharValue, AttributeType) VALUES (@id, @queue, @key, @num, @char, @type)'
	DECLARE @params NVARCHAR(400)
	SET @params = N'@id NVARCHAR(255), @queue NVARCHAR(255), @key NVARCHAR(255), @num DECIMAL(38, 10), @char NVARCHAR(4000), @type NVARCHAR(255)'
	IF ISNULL(@attributeKey0, N'') <> N''
		EXEC sp_executesql @sql, @params, @messageID, @queueName, @attributeKey0, @attributeNumValue0, @attributeCharValue0, @attributeType0
	IF ISNULL(@attributeKey1, N'') <> N''
		EXEC sp_executesql @sql, @params, @messageID, @queueName, @attributeKey1, @attributeNumValue1, @attributeCharValue1, @attributeType1
	IF ISNULL(@attributeKey2, N'') <> N''
		EXEC sp_executesql @sql, @params, @messageID, @queueName, @attributeKey2, @attributeNumValue2, @attributeCharValue2, @attributeType2
	IF ISNULL(@attributeKey3, N'') <> N''
		EXEC sp_executesql @sql, @params, @messageID, @queueName, @attributeKey3, @attributeNumValue3, @attributeCharValue3, @attributeType3
	IF ISNULL(@attributeKey4, N'') <> N''
		EXEC sp_executesql @sql, @params, @messageID, @queueName, @attributeKey4, @attributeNumValue4, @attributeCharValue4, @attributeType4
	IF ISNULL(@attributeKey5, N'') <> N''
		EXEC sp_executesql @sql, @params, @messageID, @queueName, @attributeKey5, @attributeNumValue5, @attributeCharValue5, @attributeType5
	IF ISNULL(@attributeKey6, N'') <> N''
		EXEC sp_executesql @sql, @params, @messageID, @queueName, @attributeKey6, @attributeNumValue6, @attributeCharValue6, @attributeType6
	IF ISNULL(@attributeKey7, N'') <> N''
		EXEC sp_executesql @sql, @params, @messageID, @queueName, @attributeKey7, @attributeNumValue7, @attributeCharValue7, @attributeType7
	IF ISNULL(@attributeKey8, N'') <> N''
		EXEC sp_executesql @sql, @params, @messageID, @queueName, @attributeKey8, @attributeNumValue8, @attributeCharValue8, @attributeType8
	IF ISNULL(@attributeKey9, N'') <> N''
		EXEC sp_executesql @sql, @params, @messageID, @queueName, @attributeKey9, @attributeNumValue9, @attributeCharValue9, @attributeType9
END
GO
