# Remediation script of the BIOS configuration item "{1}" (a string.Format template of the MIK
# SDK; literal braces are doubled). When the setting is enforced ({9}) it sends the request below
# to the {4} method of the WMI class {3} in namespace {2} to set {7} to "{8}". Access mode {10};
# policy {11} version {12}.
$logFolder = {0}
New-Item -ItemType Directory -Force -Path $logFolder | Out-Null
$log = Join-Path $logFolder 'Remediation.log'
$request = @'
{6}
'@
$check = @'
{5}
'@
if ('{9}' -ne 'True') {{
    Write-Output "0"
    [System.Environment]::Exit(0)
}}
try {{
    $result = Invoke-CimMethod -Namespace '{2}' -ClassName '{3}' -MethodName '{4}' -Arguments @{{ xmlDocument = $request }}
    Add-Content -Path $log -Value "$(Get-Date -Format o) policy {11} v{12} {7}: {4} returned $($result.ReturnValue) $($result.xmlResponse)"
    $after = Invoke-CimMethod -Namespace '{2}' -ClassName '{3}' -MethodName 'get' -Arguments @{{ xmlDocument = $check }}
    Add-Content -Path $log -Value "$(Get-Date -Format o) policy {11} v{12} {7} now: $($after.xmlResponse)"
    Write-Output $result.ReturnValue
    [System.Environment]::Exit($result.ReturnValue)
}}
catch {{
    Add-Content -Path $log -Value "$(Get-Date -Format o) policy {11} v{12} {7}: $($_.Exception.Message)"
    Write-Output "1"
    [System.Environment]::Exit(1)
}}
