-- Seats of the branch-pool POS program (PxClientConnectedInfo, 017): one row per head office and
-- machine that runs it; LoggedOn tells the machine is running the program.
CREATE TABLE SYS_POOL_CLIENT
(
    HO_Id               int             NOT NULL,
    MachineName         nvarchar(100)   NOT NULL,
    LoggedOn            bit             NULL DEFAULT 0,
    LoginDt             datetime        NULL,
    CreateDt            datetime        NULL DEFAULT GETDATE(),
    UpdateDt            datetime        NULL DEFAULT GETDATE(),
    CONSTRAINT PK_SYS_POOL_CLIENT PRIMARY KEY (HO_Id, MachineName)
)
GO
