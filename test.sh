#!/bin/bash
# Serves the shop at 127.0.0.1:18080 on a fresh database and checks each job over HTTP.
cd "$(dirname "$0")"
url=http://127.0.0.1:18080 site=/tmp/webProjectMVC-test pass=0 fail=0
dotnet build src >/dev/null || exit 1
rm -rf $site && cp -r src $site && sed -i 's/Database=shop/Database=shop_test/' $site/Web.config
service postgresql start >/dev/null && runuser -u postgres -- dropdb --if-exists shop_test 2>/dev/null
setsid bash start.sh 18080 $site >/dev/null 2>&1 &
pid=$!
trap 'kill -- -$pid' EXIT
for i in {1..90}; do curl -sfo /dev/null $url/ && break; sleep 2; done
tok=$(curl -sc $site/jar $url/Admin/AdminPage | grep -o 'Token" type="hidden" value="[^"]*' | cut -d\" -f5)
sql() { PGPASSWORD=shop psql -qtAh 127.0.0.1 -U shop -d shop_test "$@"; }
rows() { sql -c "TABLE \"$1\" ORDER BY 1"; }
# add TABLE COLUMN=VALUE...: a row, its values as psql variables
add() { local t=$1 c v a=(); shift; for kv; do c+=,\"${kv%%=*}\"; v+=",:'${kv%%=*}'"; a+=(-v "$kv"); done; sql "${a[@]}" <<< "INSERT INTO \"$t\" (${c:1}) VALUES (${v:1})"; }
# has PATH TEXT...: the page opens and shows each TEXT
has() { local page=$(curl -sf "$url/$1") t; shift; for t; do [[ $page == *"$t"* ]] || return 1; done; }
# post PATH FIELD=VALUE...: prints where the answer leads
post() { local p=$1; shift; curl -sb $site/jar -o /dev/null -w '%{redirect_url}' -d __RequestVerificationToken=$tok "${@/#/-d}" "$url/$p"; }
# manage KIND TABLE NAME ROW FIELD=VALUE...: edits item 1 (NAME) by its form, deletes item 2 (not 1 by a link), finds ROW alone in TABLE
manage() { local k=$1 t=$2 n=$3 r=$4; shift 4; curl -so /dev/null $url/Admin/Delete$k/1; has Admin/Update$k Admin/ShowUpdate$k/1 Admin/Delete$k/2 Token && has Admin/ShowUpdate$k/1 Admin/Save$k "value=\"$n\"" && [ "$(post Admin/Save$k Id=1 "$@")$(post Admin/Delete$k/2)" = $url/Admin/Update$k$url/Admin/Update$k ] && [ "$(rows $t)" = "$r" ] && has Admin/Update$k "${@#*=}"; }
check() { if eval "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi; }
check "home page" 'has "" main/Details main/Movies1 main/electronics1 AboutUs/AboutUs Contact/Contact SignUp/SignUp SignIn/SignIn Admin/AdminPage'
check "about us" 'has AboutUs/AboutUs "<h1>About us</h1>"'
check "contact" 'has Contact/Contact "<h1>Contact</h1>"'
add Mobiles Name=Nokia Price=120 Color=Black Model=N95 Image=/n95.png
add Mobiles Name=Moto Price=90 Color=Blue Model=G5 Image=/g5.png
check "mobiles" 'has main/Details Nokia 120 Black N95 "src=\"/n95.png\"" Moto 90 Blue G5 "src=\"/g5.png\""'
add Movies Name=Up Price=5 Film_Length=96m Film_Size=2GB Film_Type=HD Image=/up.png
add Movies Name=Heat Price=6 Film_Length=170m Film_Size=4GB Film_Type=DVD Image=/heat.png
check "movies" 'has main/Movies1 Up 5 96m 2GB HD "src=\"/up.png\"" Heat 6 170m 4GB DVD "src=\"/heat.png\""'
add Electronics__ Name=Radio Price=30 Image=/radio.png
add Electronics__ Name=Lamp Price=12 Image=/lamp.png
check "electronics" 'has main/electronics1 Radio 30 "src=\"/radio.png\"" Lamp 12 "src=\"/lamp.png\""'
check "sign up" 'has SignUp/SignUp SignUp/SignUpUser && [ "$(post SignUp/SignUpUser UserName=ann Password=pw1)$(rows Signs)" = "$url/1|ann|pw1" ]'
check "sign in, empty password" 'has SignIn/SignIn SignIn/SignInUser && [ "$(post SignIn/SignInUser UserName=bob Password=)" = $url/ ] && [[ $(rows Signs) == *"2|bob|" ]]'
check "admin registration" 'has Admin/AdminPage Admin/Save && [ "$(post Admin/Save UserName=boss Password=pw3)$(rows Admins)" = "$url/Admin/category1|boss|pw3" ]'
check "admin name check" 'has Admin/AdminPage Admin/Check && [ "$(curl -s $url/Admin/Check?uname=boss)$(curl -s $url/Admin/Check?uname=ann)" = truefalse ]'
check "admin categories" 'has Admin/category Admin/UpdateMobile Admin/UpdateMovie Admin/UpdateElectronics'
check "manage mobiles" 'manage Mobile Mobiles Nokia "1|150|Lumia|Red|L9|/n95.png" Name=Lumia Price=150 Color=Red Model=L9'
check "manage movies" 'manage Movie Movies Up "1|8|Cars|117m|3GB|SD|/up.png" Name=Cars Price=8 Film_Length=117m Film_Size=3GB Film_Type=SD'
check "manage electronics" 'manage Electronics Electronics__ Radio "1|45|Phone|/radio.png" Name=Phone Price=45'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
