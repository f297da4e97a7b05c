#!/usr/bin/env bash
# Starts the site as `make run` does, clicks the pagers as a browser does and checks DataGrid1's first and last rows.
setsid make run &>/dev/null & trap "kill -- -$!" EXIT
url=http://127.0.0.1:8080/WebForm1.aspx
for i in {1..90}; do page=$(curl -sf $url) && break; sleep 1; done
pass=0 fail=0
check() # first last
{
	rows=$(grep -o '<td>A [0-9]*' <<<"$page" | sed -n '1p;$p' | tr -dc '0-9\n' | paste -sd' ')
	if [ "$rows" = "$1 $2" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $step: $rows"; fi
}
click() # pager text first last
{
	step="$1 $2"
	arg=$(grep -o "__doPostBack('$1','[-0-9]*')[^>]*>$2<" <<<"$page" | cut -d"'" -f4)
	state=$(grep -o '__VIEWSTATE" value="[^"]*' <<<"$page" | cut -d'"' -f3)
	page=$(curl -s $url --data-urlencode "__EVENTTARGET=$1" --data-urlencode "__EVENTARGUMENT=$arg" --data-urlencode "__VIEWSTATE=$state")
	check $3 $4
}
step=open; check 1 10
click NextBackPager1 Next 11 20
click NextBackPager2 Back 1 10
click NextBackPager1 Back 1 10
click Firstlastpager1 Last 91 99
click NextBackPager2 Next 91 99
click Firstlastpager2 First 1 10
click PageNumbersPager1 5 41 50
click DropDownListPager1 7 61 70
echo "$pass passed, $fail failed"
[ $fail = 0 ]
