SELECT * FROM FeeRateBean WHERE Channel = @Channel AND FeeMaxLen >= @MinLen ORDER BY Idx;
