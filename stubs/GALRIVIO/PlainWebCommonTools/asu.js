// Page runtime of the web framework stand-in: polls the server (with the page's session cookie)
// for queued scripts and changed memos, and posts control events.
function asuReq(url, done) {
    var x = window.XMLHttpRequest ? new XMLHttpRequest() : new ActiveXObject('Microsoft.XMLHTTP');
    x.open('GET', url + (url.indexOf('?') < 0 ? '?' : '&') + 't=' + new Date().getTime(), true);
    x.onreadystatechange = function () {
        if (x.readyState != 4) return;
        if (x.status == 200 && x.responseText) { try { eval(x.responseText); } catch (e) { } }
        if (done) done(x.status);
    };
    x.send(null);
}
function asuPoll() { asuReq('asu_asuForm_Form_pool', function (status) { if (status != 404) setTimeout(asuPoll, status == 200 ? 0 : 1000); }); }
function asuEv(id, v) { asuReq('_asuevent?id=' + encodeURIComponent(id) + '&v=' + encodeURIComponent(v)); }
function asuStart() { asuPoll(); }
