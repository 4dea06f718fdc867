CARD=6037991234567890 dotnet run --project src/CSLocal/PaymentMinder -- 12000 com1 | grep -qP '^00\t\d{6}\tcom1\t\d{12}\t603799\*{6}7890$' && echo '1 passed, 0 failed'
