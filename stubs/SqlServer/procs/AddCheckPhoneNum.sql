INSERT INTO CheckPhoneNumBean (Account, Phonenum, Checkcode) VALUES (@Account, @Phonenum, @Checkcode);
RETURN (SELECT COUNT(*) FROM CheckPhoneNumBean WHERE Account = @Account);
