#!/bin/bash
# Builds, resets the database to user1..user25, starts the site and drives it with curl.
cd "$(dirname "$0")/.." && dotnet build -nologo -v q || exit 1
db=LorviRel/App_Data/LorviRel.db
rm -f $db; sqlite3 $db "$(cat ${db%/*}/UserList.sql) with recursive n(i) as (select 1 union all select i+1 from n where i<25)
	insert into UserList (UserName) select 'user'||i from n" || exit 1
setsid ./start.sh > /tmp/lorvirel.log 2>&1 & trap "kill -- -$!" EXIT
url=http://127.0.0.1:8080/LorvirelList.aspx
for i in $(seq 60); do curl -sf -o /dev/null $url && break; sleep 1; done
pass=0 fail=0
# ok NAME TEXT 'FIRST LAST': the page holds TEXT and lists users FIRST to LAST.
ok() { grep -qz "$2" <<< "$page" && [ "$(grep -o '>user[0-9]*' <<< "$page" | sed -n '1p;$p' | tr -d '>' | xargs)" = "$3" ] &&
	pass=$((pass+1)) || { fail=$((fail+1)); echo "FAIL: $1"; }; }
f() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$page"; }
go() { p='ctl00$MainContent$Pager1$'; page=$(curl -s $url --data-urlencode __VIEWSTATE="$(f __VIEWSTATE)" \
	--data-urlencode __EVENTVALIDATION="$(f __EVENTVALIDATION)" --data-urlencode ${p}txtPage=$1 --data-urlencode ${p}btnGo=确定); }
page=$(curl -s $url); ok "first visit" "共25条 第1/3页" "user1 user10"
go 3; ok "go to page 3" "第3/3页" "user21 user25"
go ""; ok "an empty page number leaves page 3" "第3/3页" "user21 user25"
page=$(curl -s ${url%/*}/About.aspx); ok "About inside the layout" ">Home</a>.*每页十个" ""
echo "$pass passed, $fail failed"
[ $fail = 0 ]
